/*
 * Exposes the calculator's settings as public properties, so a host or the designer can read and
 * set them. Each property maps directly onto a child control: pressure units onto the radio
 * buttons, volumes, temperature and pressure onto NumericUpDown controls (cast between double and
 * decimal), and the liner onto the liner combo box. It also declares the state the other partial
 * files share: the sorted solvent and liner lists behind the combo boxes, the Graphics used to
 * paint the capacity bar, and the Solvent and Liner records.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.Analytical.UIShared;




namespace GC_Calculator_Tools
{
    //For design-time properties and assignments
    partial class VaporCalc
    {
        /// <summary>
        /// The getter reports only groupBox1.Enabled, while the setter enables or disables the
        /// group box and each of the three radio buttons together.
        /// </summary>
        public bool PressureUnitsControlDisplayed{
            get{
                return groupBox1.Enabled;
            }
            set{
                this.groupBox1.Enabled = value;
                rb_Bar.Enabled = value;
                rb_Kpa.Enabled = value;
                rb_Psi.Enabled = value;
            }
        }
        
        /// <summary>
        /// The getter checks kPa first, then bar, and otherwise returns PSI, so a state with no
        /// radio checked reads as PSI. Checking a radio in the setter raises its CheckedChanged
        /// event, so radioButtonChanged converts the current pressure. An unlisted enum value
        /// leaves the selection unchanged.
        /// </summary>
        public Units.EPressureUnits PressureUnits
        {
            get
            {
                if(rb_Kpa.Checked == true){
                    return Units.EPressureUnits.KPA;
                }else if (rb_Bar.Checked == true){
                    return Units.EPressureUnits.BAR;
                }else{
                    return Units.EPressureUnits.PSI;
                }
            }
            set
            {
                switch(value){
                    case Units.EPressureUnits.KPA:
                        rb_Kpa.Checked = true;
                        break;
                    case Units.EPressureUnits.PSI:
                        rb_Psi.Checked = true;
                        break;
                    case Units.EPressureUnits.BAR:
                        rb_Bar.Checked = true;
                        break;

                    default:
                        return;
                }
            }
        }


        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum..Maximum,
        /// so set the range first, as SetInputDefaults does. Setting Value also raises
        /// ud_Volume_ValueChanged, which recalculates.
        /// </summary>
        public double InjectionVolume
        {
            get
            {
                return (double)ud_Volume.Value;
            }
            set
            {
                ud_Volume.Value = (decimal)value;
            }
        }

        public double InjectionVolumeMinimum
        {
            get
            {
                return (double)ud_Volume.Minimum;
            }
            set
            {
                ud_Volume.Minimum = (decimal)value;
            }
        }

        public double InjectionVolumeMaximum
        {
            get
            {
                return (double)ud_Volume.Maximum;
            }
            set
            {
                ud_Volume.Maximum = (decimal)value;
            }
        }

        /// <summary>
        /// The designer caps ud_Temperature at 400, so larger values throw.
        /// </summary>
        public double InletTemperature
        {
            get
            {
                return (double)ud_Temperature.Value;
            }
            set
            {
                ud_Temperature.Value = (decimal)value;
            }
        }

        /// <summary>
        /// The value is in whichever pressure unit is currently selected. ud_Pressure_ValueChanged
        /// clamps it to that unit's maximum.
        /// </summary>
        public double InletPressure
        {
            get
            {
                return (double)ud_Pressure.Value;
            }
            set
            {
                ud_Pressure.Value = (decimal)value;
            }
        }
        
        
        /// <summary>
        /// Gets or sets the currently selected Liner type information and volume as a Liner object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Liner GCLiner
        {
            get
            {
                Liner l;

                // Requires a selected liner, since index -1 throws. The name comes from the
                // combo selection.
                l.volume = linerArray.Values[(cb_liner.SelectedIndex)].volume;
				l.name = linerArray.Values[(cb_liner.SelectedIndex)].name;


                return l;
            }
            // A zero volume or an empty name is ignored. Otherwise UpdateGCLiner selects a
            // matching combo entry or adds the liner to the in-memory list.
            set
            {
                string nn = value.name;
                double vv = value.volume;
                if(vv != 0 && !string.IsNullOrEmpty(nn))
                    UpdateGCLiner(nn, vv);
            }
        }
        
        
		/// <summary>
		/// Sets a list of liners as the data source for populating liner type combo box.
		/// Use this when liner information is housed in a database on a different machine than
		/// this application is running
		/// </summary>
		public List<Liner> LinerList{
			// Null is ignored. A non-null list replaces the contents of linerArray and the liner
			// combo box. The getter returns null until a list is set.
			set{
				if (value != null){
					importedLinerList = value;
		    		PopulateLinerArrayFromImportedList();
				    PopulateLinerComboBox();			
				}
			}
			get{
				return importedLinerList;
			}
		}

        
        /// <summary>
        /// Holds the width in pixels of the last bar painted, so UpdateVaporVolume can tell when
        /// the bar shrank and erase the leftover part.
        /// </summary>
        private int paintPosition = 0;

        /// <summary>
        /// Set to cb_solvent and cb_liner by PerformDataImport. The calculation code reads the
        /// selection through these fields.
        /// </summary>
        ComboBox solventBox;
        ComboBox linerBox;

        /// <summary>
        /// Keyed and sorted by name. The combo boxes are filled in this key order, so a combo
        /// SelectedIndex indexes Values directly.
        /// </summary>
        SortedList<string, Solvent> solventArray;
        SortedList<string, Liner> linerArray;

        /// <summary>
        /// Created from panel_CapacityBar.CreateGraphics in the constructor and used for all bar
        /// drawing, including in the Paint handler.
        /// </summary>
        Graphics g;
        /// <summary>
        /// Holds one entry read from the boilingpoint, density and molarweight XML elements, or
        /// added through the add-solvent panel.
        /// </summary>
        struct Solvent
        {
            public string name;
            public double boilingPoint;
            public double density;
            public double molecularWeight;

            public Solvent(string n, double bPoint, double dens, double molWeight)
            {
                name = n;
                boilingPoint = bPoint;
                density = dens;
                molecularWeight = molWeight;
            }
        }

        /// <summary>
        /// Public because GCLiner and LinerList pass it in and out of the control.
        /// </summary>
        public struct Liner
        {
            public string name;
            public double volume;

            public Liner(string n, double vol)
            {
                name = n;
                volume = vol;
            }
        }
    }
}
