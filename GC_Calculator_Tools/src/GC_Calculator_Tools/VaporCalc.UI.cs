/*
 * Runs the vapor-volume calculator. It loads solvents and liners from the VaporVolumeXml text into
 * sorted lists and combo boxes, keeps each numeric input paired with a scrollbar, and recomputes
 * the vapor volume and a colored liner-capacity bar on each change. Paired controls update each
 * other through their event handlers. The fromUpdown, fromScrollbar and fromRadio flags record
 * which control started a change, so the partner's handler only stores the value and does not echo
 * it back. A pressure unit change converts the value through micro-bar and rescales the pressure
 * scrollbar. Removing and reinstating entries edit VaporVolumeData.xml in the startup folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using System.Xml;



using Agilent.Analytical.UIShared;
using Agilent.Analytical.GC7890.GCModel;




namespace GC_Calculator_Tools
{
    public partial class VaporCalc : System.Windows.Forms.UserControl
    {
    /// <summary>
    /// Raised by the IsStandAlone setter on every assignment, even when the value does not change.
    /// </summary>
    public event System.EventHandler IsStandAloneChanged;

    /// <summary>
    /// Unit code of the pressure now shown (1 kPa, 2 psi, 3 bar, as in uKPA/uPSI/uBAR). It starts
    /// at 1 because rb_Kpa is checked in the designer.
    /// </summary>
    private int currentUnits = 1;


		/// <summary>
		/// Pressure scrollbar maxima in ticks, where a tick is the displayed value times getFactor:
		/// 103509 / 100 = 1035.09 kPa, 151009 / 1000 = 151.009 psi, 103509 / 10000 = 10.3509 bar.
		/// </summary>
		int KPAMAX = 103509;
		int PSIMAXTBAR =151009;
		int BARMAXTBAR =103509;

        /// <summary>
        /// Upper limits for ud_Pressure in displayed units per unit code, applied by getUDMax in
        /// ud_Pressure_ValueChanged.
        /// </summary>
        decimal UDKPAMAX = 1035;
        decimal UDPSIMAX = 150.1m;
        decimal UDBARMAX = 10.35m;
        /// <summary>
        /// Cleared while the boiling-point advisory is shown, so the liner-capacity advisory does
        /// not replace it in lbl_Capacity.
        /// </summary>
        bool shouldShowCapacityWarning = true;

        /// <summary>
        /// Directory that RemoveElement and ReinstateRemovedElements use for VaporVolumeData.xml.
        /// </summary>
        string folderPath = Application.StartupPath +@"\";




        /// <summary>
        /// The order matters: controls must exist before styling, g needs panel_CapacityBar, and
        /// PerformDataImport runs last because it fills the combo boxes and applies the default
        /// inputs.
        /// </summary>
        public VaporCalc(){
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            
            Lucid.SetControlFont(this);
            Lucid.SetAppearance(new ComboBox[] { cb_liner, cb_solvent });
            Lucid.SetAppearance(new ButtonBase[] { rb_Bar, rb_Kpa, rb_Psi, btn_AddLiner, btn_cancelLiner, btn_defLiner, btn_okLiner, btn_rmvLiner, btn_AddSolvent, btn_cancelSolvent, btn_defSolv, btn_okSolvent, btn_rmvSolv });
            Lucid.SetAppearance(new TextBox[] { tbox_LinerName, tbox_SolventName });
            Lucid.StyleROTextbox(new TextBox[] { tbox_VaporVolume, tbox_VolumePercentage });
            Lucid.SetBackground(new Control[] { this, lbl_Capacity, lbl_ErrLabel, panel_AddButtons, panel_AddLiner, panel_AddSolvent, panel_Liner, panel_Solvent, panel1, panel2, groupBox1, groupBox2});

            // Double buffering with user painting reduces flicker when the bar and values repaint
            // on each scroll step.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.EnableNotifyMessage, true);
            UpdateStyles(); // required to call after SetStyle()
			
			




			//Add this here to get design time support
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { this.rb_Kpa, this.rb_Psi, this.rb_Bar });
			g = panel_CapacityBar.CreateGraphics();
			lbl_ErrLabel.ForeColor = Color.Red;
            PerformDataImport();
        }

		/// <summary>
		/// Handles form load event.
		/// </summary>
		private void VaporCalc_Load(object sender, System.EventArgs e){
            // When stand-alone, panel_logo is shown. Because it sits inside panel_AddButtons,
            // ShowPanel also keeps that container visible while hiding the other panels.
            ShowPanel(IsStandAlone ? panel_logo : panel_AddButtons);
		}

		/// <summary>
		/// Makes one of the four panels visible, with panel_AddButtons when it holds it (panel_logo).
		/// Passing any other control hides all four.
		/// </summary>
		private void ShowPanel(Control panel){
			Control[] panels = {panel_AddButtons, panel_AddLiner, panel_AddSolvent, panel_logo};

			for(int i = 0; i < panels.Length; i ++){
				panels[i].Visible = panel == panels[i] || panels[i].Contains(panel);
			}
		}

		/// <summary>
		/// Clear and then repopulate the data arrays, and re-initialize the associated combo boxes.
		/// </summary>
		public void PerformDataImport(){
		    // Reloads both solvents and liners, then resets all inputs to defaults.
		    PerformDataImport("both");
		}
		
		/// <summary>
		/// Clear and then repopulate the data arrays, and re-initialize the associated combo boxes.
		/// </summary>
		/// <param name="type">Can be "solvent", "liner", or "both". Any other value reloads the liners.</param>
		public void PerformDataImport(string type){
		    // In each branch the lists are rebuilt before the combo boxes, because the combo order
		    // is taken from the sorted lists. Properties are shown only when something is
		    // selected, since index -1 would throw.
		    if(type == "both"){
		        solventArray = new SortedList<string, Solvent>();
		        linerArray = new SortedList<string, Liner>();
    			linerBox = cb_liner;
    			solventBox = cb_solvent;
    
    			//also recreate the arrays
    			PopulateSolventArray();
    			PopulateLinerArray();
    
    			//then populate the combo boxes
    			PopulateSolventComboBox();
    			PopulateLinerComboBox();


    			if(solventBox.SelectedIndex > -1){
    				UpdateSolventProperties();
    			}
    
    			if(linerBox.SelectedIndex > -1){
    				UpdateLinerProperties();
    			}
		    }else if(type == "solvent"){
		        solventArray = new SortedList<string, Solvent>();
		        solventBox = cb_solvent;
		        
		        PopulateSolventArray();
		        PopulateSolventComboBox();
		        if(solventBox.SelectedIndex > -1){
					UpdateSolventProperties();
				}
		    }else{
		        linerArray = new SortedList<string, Liner>();
		        linerBox = cb_liner;
		        
		        PopulateLinerArray();
		        PopulateLinerComboBox();
		        if(linerBox.SelectedIndex > -1){
					UpdateLinerProperties();
				}
		    }
			// Runs for every type, so reloading even one list also resets pressure, temperature,
			// volume and liner to the CalcData defaults.
			SetInputDefaults();
		}

		/// <summary>
		/// Raise the OnIsStandAloneChanged event so control containers are aware of a change to the IsStandAlone property.
		/// </summary>
		protected void OnIsStandAloneChanged(EventArgs e){
			// A null check guards the invoke, because a field-like event with no subscribers is
			// null.
			if(IsStandAloneChanged != null){
				IsStandAloneChanged.Invoke(this, e);
			}
		}

		/// <summary>
		/// The scrollbar range and precision are reset to kPa first, matching currentUnits' initial
		/// value. The range of ud_Volume is widened to 0..1000 before its value is set, so the
		/// default volume does not fall outside the designer's maximum of 10.
		/// </summary>
		private void SetInputDefaults(){

		        tbar_Pressure.Maximum = KPAMAX;
		        ud_Pressure.Increment = .01m;
                ud_Pressure.DecimalPlaces = 2;
		        inletPressure = 0;

			var defaultData = new CalcData();
            defaultData.SetupDefaults();

			//Set inputs to the default values
			PressureUnits = defaultData.GCPressureUnits;
			InletTemperature = defaultData.InletTemperature;
			InjectionVolumeMinimum = 0;
			InjectionVolumeMaximum = 1000;
			InjectionVolume = defaultData.InjectionVolume;
			InletPressure = defaultData.InletPressure;
			// Goes through the GCLiner setter, so a default with zero volume or no part number
			// leaves the liner selection as it is.
			GCLiner = new Liner { name = defaultData.LinerPartNumber, volume = defaultData.LinerVolume };
		}



        /// <summary>
        /// Every assignment raises IsStandAloneChanged.
        /// </summary>
        public bool IsStandAlone{
            get{
                return _IsStandAlone;
            }
            set{
                _IsStandAlone = value;
                OnIsStandAloneChanged(EventArgs.Empty);
            }
        }

		/// <summary>
		/// Calculate the vapor volume
		/// </summary>
		/// <param name="injectionVol">measured in uL</param>
		/// <param name="temp">Inlet temperature measure in C</param>
		/// <param name="inletPres">Inlet pressure measured in PSI</param>
		/// <returns>vapor volume measured in uL</returns>
		private double CalculateVolume(double injectionVol, double temp, double inletPres){

			// The result grows linearly with injection volume and with density/molecularWeight,
			// scales by (temp + TK)/TK, and is divided by (inletPres + 1). It needs a selected
			// solvent, since it reads solventArray.Values at solventBox.SelectedIndex.
			double result;

		    Solvent solvent = solventArray.Values[solventBox.SelectedIndex];
			result = 22400 * (solvent.density / solvent.molecularWeight) * ((temp + FlowEngine.TK) / FlowEngine.TK) * (1 / (inletPres + 1)) * injectionVol;
			return result;
		}

		/// <summary>
		/// Calculate the percent liner volume capacity
		/// </summary>
		/// <param name="vaporVolume">Measured in uL</param>
		/// <param name="linerVolume">MEasured in uL</param>
		/// <returns>Percent capacity</returns>
		private static int PercentCapacity(double vaporVolume, double linerVolume){
			// The fractional part is truncated, e.g. vapor 500, liner 900 gives (500/900)*100 =
			// 55.5…, returned as 55.
			return (int)((vaporVolume/linerVolume)*100);
		}

        /// <summary>
		/// Read in the stored datafile and populate the solvent array.
		/// </summary>
		private void PopulateSolventArray(){
			//Initialize. Clear any existing solvent data
			solventArray.Clear();
			
			//Get bytes from string
			Encoding encoding = Encoding.ASCII;
			
			// The XML text is read through an in-memory ASCII stream. The reader settings parse a
			// DTD, but with XmlResolver null no external resources are fetched.
			MemoryStream stream = new MemoryStream(encoding.GetBytes(VaporVolumeXml));
		    stream.Seek(0,SeekOrigin.Begin);
		    
		    var xSettings2 = new XmlReaderSettings();
				                xSettings2.DtdProcessing = DtdProcessing.Parse;
				                xSettings2.XmlResolver = null;
				                using(XmlReader xReader = XmlReader.Create(stream, xSettings2))
				          {
				                // ReadToFollowing only moves forward, so each solvent must list
				                // name, boilingpoint, density and molarweight in that order. Names
				                // containing "removed_" are skipped, which is how RemoveElement
				                // hides built-in entries. A duplicate name makes SortedList.Add
				                // throw.
				                while(ReadToEntry(xReader, "solvent")){
				
				                    xReader.ReadToFollowing("name");
				                    string n = xReader.ReadElementContentAsString();
				                    if(!n.Contains("removed_")){
				                        xReader.ReadToFollowing("boilingpoint");
				                        double bPoint = xReader.ReadElementContentAsDouble();
				                        xReader.ReadToFollowing("density");
				                        double dens = xReader.ReadElementContentAsDouble();
				                        xReader.ReadToFollowing("molarweight");
				                        double molWeight = xReader.ReadElementContentAsDouble();
				                        //sort the array as it's being populated
				                        solventArray.Add(n, new Solvent(n, bPoint, dens, molWeight));
				                    }
				                }
				                xReader.Close();
				        }
            
		}

		
		//read in the stored datafile and populate the liner array
		private void PopulateLinerArray(){
		    //Initialize. Clear any existing data
			linerArray.Clear();
			
		
			//Get bytes from string
			Encoding encoding = Encoding.ASCII;
			
			MemoryStream stream = new MemoryStream(encoding.GetBytes(VaporVolumeXml));
		    stream.Seek(0,SeekOrigin.Begin);
		                
		    var xSettings1 = new XmlReaderSettings();
				                xSettings1.DtdProcessing = DtdProcessing.Parse;
				                xSettings1.XmlResolver = null;
				                using(XmlReader xReader = XmlReader.Create(stream, xSettings1))
				          {
				                // Works like PopulateSolventArray but reads only name and volume.
				                // It skips "removed_" names, and a duplicate name throws.
				                while(ReadToEntry(xReader, "liner")){
				                    xReader.ReadToFollowing("name");
				                    string n = xReader.ReadElementContentAsString();
				                    if(!n.Contains("removed_")){
				                        xReader.ReadToFollowing("volume");
				                        double vol = xReader.ReadElementContentAsDouble();
					
										//sort the array as it's being poulated
					
										linerArray.Add(n, new Liner(n, vol));
				                    }
				                }
				                xReader.Close();
				        }
            
		}

		//read from passed in array and populate the liner array
		private void PopulateLinerArrayFromImportedList(){
			// SortedList.Add throws ArgumentException if the imported list holds two liners with
			// the same name.
			linerArray.Clear();

			foreach(Liner l in importedLinerList){
                string n = l.name;
                double vol = l.volume;
				linerArray.Add(n, new Liner(n, vol));
			}		
		}

		//populate the combo box
		private void PopulateSolventComboBox(){

			// The combo box is filled from the sorted list in key order, which keeps combo indexes
			// equal to list indexes. The Contains check skips text already present.
			solventBox.Items.Clear();
			solventBox.BeginUpdate();
		    
			foreach(KeyValuePair<string, Solvent> kvp in solventArray){
				if(!solventBox.Items.Contains(kvp.Key))
					solventBox.Items.Add(kvp.Key);
			}
		    solventBox.EndUpdate();
		}

		//populate the combo box
		private void PopulateLinerComboBox(){
		    linerBox.Items.Clear();
		    linerBox.BeginUpdate();
		    foreach(KeyValuePair<string, Liner> kvp in linerArray){
		        if(!linerBox.Items.Contains(kvp.Key))
					linerBox.Items.Add(kvp.Key);
		    }
		    linerBox.EndUpdate();
		}

		//get the boiling point, density, and molecular weight from the array
		//and show them in the appropriate labels
		private void UpdateSolventProperties(){
		    // Relies on the combo and solventArray sharing one order, and on a selection existing.
		    label9.Text = solventArray.Values[cb_solvent.SelectedIndex].boilingPoint.ToString();
		    label10.Text = solventArray.Values[cb_solvent.SelectedIndex].density.ToString();
		    label11.Text = solventArray.Values[cb_solvent.SelectedIndex].molecularWeight.ToString();
		}

		//get the volume from the array, and show it in the appropriate label
		private void UpdateLinerProperties(){
		    // Shows the volume of the selected liner and needs a selection, like
		    // UpdateSolventProperties.
		    label13.Text = linerArray.Values[cb_liner.SelectedIndex].volume.ToString();
		}

		//update controls based on new injection volume
		//repurpose to make ud always the one step ahead in case max changes
		private void UpdateInjection(double injection){
			// ud_Volume.Value is set first, clamped to its maximum. The scrollbar shows volume ×
			// 100 and is clamped to its own maximum. For example, 12.5 with ud maximum 1000 leaves
			// ud at 12.5, but 1250 exceeds 1100, so injectionVolume becomes 11.0 and the bar shows
			// 1100.
			injectionVolume = injection;

			if (injectionVolume > (double)ud_Volume.Maximum){
				injectionVolume = (double)ud_Volume.Maximum;
			}

			ud_Volume.Value = (decimal)injectionVolume;

			if ((injectionVolume * 100 ) > tbar_Injection.Maximum)
			{
                injectionVolume = tbar_Injection.Maximum / 100d;
			}

			tbar_Injection.Value = (int)(injectionVolume * 100);
		}

		//update controls based on inlet temperature
		private void UpdateInletTemp(int temp){
			inletTemp = temp;
			ud_Temperature.Value = (decimal)inletTemp;
			// The temperature scrollbar is in tenths of a degree, e.g. 150 °C sets Value 1500
			// (designer maximum 4100).
			tbar_Temperature.Value = (int)(inletTemp) * 10;
			tbar_Temperature.Update();
			ud_Temperature.Update();
		}

		//update Inlet Pressure
		private void UpdateInletPressure(System.Object sender, Double pressure){
			inletPressure = pressure;
			if(sender is NumericUpDown){
				fromUpdown = true;
				// Scales to scrollbar ticks with getFactor and floors, e.g. 12.345 psi × 1000 =
				// 12345.
				tbar_Pressure.Value = (int)(Math.Floor(pressure * getFactor(radioCheck())));
			}else if (sender is ScrollBar){
				fromScrollbar = true;
				// The scrollbar maximum sits slightly above the ud_Pressure limit (e.g. 1035.09
				// against 1035 kPa), so values past it are clamped to ud_Pressure.Maximum.
				if ((decimal)pressure > ud_Pressure.Maximum){
					ud_Pressure.Value = ud_Pressure.Maximum;
				}else{
					ud_Pressure.Value = (decimal)pressure;
				}
			}else{
				fromRadio = true;
				ud_Pressure.Value = (decimal)pressure;
			}
		}
		/// <summary>
		/// Recomputes everything shown below the inputs. A missing solvent or liner selection shows
		/// a message and skips the calculation, but the direction flags are still reset at the end.
		/// </summary>
		private void UpdateVaporVolume(){
		    //Check for data entry. If the solvent isn't selected, nothing is calculated
			if(solventBox.SelectedIndex < 0){
			    ShowErrorMessage(solventBox, Properties.Resources.msg_NoSolventSelected);
			}else if(linerBox.SelectedIndex < 0){
			    ShowErrorMessage(linerBox, Properties.Resources.msg_NoLinerSelected);
			}else{
			    // An existing boiling-point or liner advisory is kept here. It is refreshed by the
			    // checks below.
			    if(lbl_Capacity.Text != Properties.Resources.msg_BpAdvisory && lbl_Capacity.Text != Properties.Resources.msg_LinerAdvisory){
			    ShowErrorMessage(null, string.Empty);    
			}
				                
				                
				                double percent;
				                int barLength;
				                
				                
				                double gPress = inletPressure;
				                
				                // An advisory is raised when the inlet is less than 20 degrees
				                // above the solvent's boiling point, e.g. boiling point 100 and
				                // inlet 110: 110 - 20 = 90 < 100. The text is set only if it is
				                // not already shown.
				                if(inletTemp - 20 < solventArray.Values[solventBox.SelectedIndex].boilingPoint)
				                {
				                    if(!lbl_Capacity.Text.Equals(Properties.Resources.msg_BpAdvisory)){
				                        ShowErrorMessage(ud_Temperature, Properties.Resources.msg_BpAdvisory);
				                        lbl_Capacity.Text = Properties.Resources.msg_BpAdvisory;
				                        shouldShowCapacityWarning = false;
				                    }
				                }else{
				                    ShowErrorMessage(null, string.Empty);
				                    shouldShowCapacityWarning = true;
				                }
				                
				                // Scales inletPressure by a per-unit factor before
				                // CalculateVolume. For a currentUnits value outside 1..3, the raw
				                // value is passed through.
				                if (currentUnits == 1)
				                {
				                    gPress = inletPressure * 0.009869233;
				                }
				                else if (currentUnits == 2)
				                {
				                    gPress = inletPressure * 0.06804596;
				                }
				                else if (currentUnits == 3)
				                {
				                    gPress = (inletPressure * 0.9869233);
				                }
				                vaporVolume = CalculateVolume(injectionVolume, inletTemp, gPress);
				
				
				                // The display truncates to whole microliters.
				                tbox_VaporVolume.Text = ((int)(vaporVolume)).ToString() + " μL";
				                tbox_VaporVolume.Update();
				
				                percent = PercentCapacity(vaporVolume, linerArray.Values[linerBox.SelectedIndex].volume);
				                tbox_VolumePercentage.Text = percent.ToString() + @"%";
				                tbox_VolumePercentage.Update();
				                // Percent is capped at 100 only for drawing. The text box already
				                // shows the uncapped value, e.g. 140%.
				                if (percent > 100)
				                {
				                    percent = 100;
				                    if(shouldShowCapacityWarning){
				                        lbl_Capacity.Text = Properties.Resources.msg_LinerAdvisory;
				                    }
				                    
				                }
				
				                // Bar width is proportional to the capped percent, e.g. width 200
				                // and 55% gives 110 pixels.
				                barLength = (int)((panel_CapacityBar.Size.Width * percent) / 100);
				
				                var barColor = Color.FromArgb(255, 0, 255, 0);
				                barColor = Color.LimeGreen;
				                // Green up to 75%, gold above 75%, salmon at 100%, which after
				                // capping means 100% or more.
				                if (percent > 75)
				                {
				                    barColor = Color.Gold;
				                    if (percent >= 100)
				                    {
				                        barColor = Color.Salmon;
				                    }
				                }
								            
				                // When the new bar is shorter than the last one, the area to its
				                // right is painted white first. Otherwise the old, longer bar
				                // would remain visible.
				                if (barLength < paintPosition)
				                {
				                    var eraseBrush = new SolidBrush(Color.White);
				                    g.FillRectangle(eraseBrush, barLength, 0, (panel_CapacityBar.Size.Width - barLength), panel_CapacityBar.Size.Height);
				                }
                
                                // Stored so panel_CapacityBar_Paint can redraw the same bar after
                                // the panel is invalidated.
                                redrawPaintPosition = barLength;
                                redrawColor = barColor;
                
				                var pBrush = new SolidBrush(barColor);
				                
				                g.FillRectangle(pBrush, 0, 0, barLength, panel_CapacityBar.Size.Height);
            
				                paintPosition = barLength;
			}
			
			// Clears all three flags after every recalculation, so the next change is treated as a
			// fresh user action.
			fromScrollbar = fromUpdown = fromRadio = false;
		}

		/// <summary>
		/// Any code other than 1 or 2 gets the bar maximum.
		/// </summary>
		private int getUnitMax(int units){
			if (units == 1){
				return KPAMAX;
			}else if (units == 2){
				return PSIMAXTBAR;
			}else{
			    return BARMAXTBAR;
			}
		}

		/// <summary>
		/// Any code other than 1 or 2 gets the bar limit, including 0 from radioCheck when no radio
		/// is checked.
		/// </summary>
		private decimal getUDMax(int units){
			if (units == 1){
				return UDKPAMAX;
			}else if (units == 2){
				return UDPSIMAX;
			}else{
			    return UDBARMAX;
			}
		}

		/// <summary>
		/// Returns 0 when no radio is checked. getFactor(0) is then 10.
		/// </summary>
		private int radioCheck(){
			if(rb_Kpa.Checked == true){
				return uKPA;
			}else if (rb_Psi.Checked == true){
				return uPSI;
			}else if (rb_Bar.Checked == true){
				return uBAR;
			}
			return 0;
		}

		/// <summary>
		/// With a null sender it clears lbl_Capacity and every ErrorProvider error. Otherwise it
		/// flags the control and shows the message, with Update forcing an immediate repaint.
		/// </summary>
		private void ShowErrorMessage(Control sender, string message){
		    if(sender == null){
                lbl_Capacity.ResetText();
				err_AddFields.Clear();
		        return;
		    }
		    
		    err_AddFields.SetError(sender, message);
		    lbl_Capacity.Text = message;
		    
			lbl_Capacity.Update();
		}


		/// <summary>
		/// Returns 10^(units + 1): kPa → 100, psi → 1000, bar → 10000. These are the scrollbar
		/// ticks per displayed unit, matching the 2, 3 and 4 decimal places set in
		/// changePressureBar.
		/// </summary>
		private static double getFactor(int units){
			double bVal = (double)units + 1;
			return Math.Pow(10, bVal);
		}
		/// <summary>
		/// Must run while currentUnits still holds the old unit. Only the psi-to-kPa switch clamps
		/// the scrollbar value below the smaller kPa maximum before the maximum is lowered. Coming
		/// from psi also sets fromRadio, so the next pressure event is treated as part of the unit
		/// switch.
		/// </summary>
		private void changePressureBar(int from, int to){
			switch (to){
				case 1:
					if (from == 2){
						if (tbar_Pressure.Value > KPAMAX){
							tbar_Pressure.Value = (KPAMAX - 1);
						}
					}
					tbar_Pressure.Maximum = KPAMAX;
				    ud_Pressure.Increment = .01m;
                    ud_Pressure.DecimalPlaces = 2;
					break;
				case 2:
					tbar_Pressure.Maximum = PSIMAXTBAR;
				    ud_Pressure.Increment = .001m;
                    ud_Pressure.DecimalPlaces = 3;
					break;
				case 3:
					tbar_Pressure.Maximum = BARMAXTBAR;
				    ud_Pressure.Increment = .0001m;
                    ud_Pressure.DecimalPlaces = 4;
					break;
			}

			if(from == 2){
				fromRadio = true;
			}
		}

		/// <summary>
		/// Finds the first element with a name child equal to the given name, case-sensitive, then
		/// deletes or renames it as the existing comment describes. The input stream is closed
		/// before Save, because the document writes back to the same path.
		/// </summary>
		private void RemoveElement(string name){
			String fileName = folderPath + @"VaporVolumeData.xml";
			CreateDataFile();

			if (System.IO.File.Exists(fileName)){
				System.IO.File.SetAttributes(folderPath + @"VaporVolumeData.xml", System.IO.FileAttributes.Normal);
				System.IO.FileStream xmlStream = new System.IO.FileStream(folderPath + @"VaporVolumeData.xml", System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(xmlStream);

				XmlNode node = null;
				foreach(XmlNode candidate in xmlDoc.SelectNodes("//*[name]")){
					bool found = false;
					foreach(XmlNode child in candidate.ChildNodes){
						if(child.Name == "name" && child.InnerText == name){
							found = true;
							break;
						}
					}
					if(found){
						node = candidate;
						break;
					}
				}
				if(node != null){
                    try{
					// Entries added by the user (custom_) are deleted outright. Others are
					// renamed with the "removed_" prefix so the loaders skip them and
					// ReinstateRemovedElements can bring them back.
					if (node.Name.StartsWith("custom_")){
						xmlDoc.SelectSingleNode("/VaporVolumeData").RemoveChild(node);
					}else{
						XmlElement e = xmlDoc.CreateElement("name");
						e.InnerText = "removed_" + node.FirstChild.InnerText;
						node.ReplaceChild(e, node.FirstChild);
					}
					}catch(NullReferenceException ne){
					    ShowErrorMessage(lbl_ErrLabel,ne.StackTrace);
					}
				}
				
				xmlStream.Close();
				xmlDoc.Save(fileName);
			}
		}



		/// <summary>
		/// Validation order for solvents: non-empty name, name unique ignoring case against the
		/// combo items, then non-zero boiling point, density and molar weight. Each failure marks
		/// the field, shows the message and returns false, so the panel stays open. An IOException
		/// while writing shows a message and returns false.
		/// </summary>
		private bool AddCustomElement(string elementType){
			if (elementType == "solvent"){
				Solvent newSolvent = new Solvent();
				if (string.IsNullOrEmpty(tbox_SolventName.Text.Trim())){
					err_AddFields.SetError(tbox_SolventName, Properties.Resources.msg_ErrSolventName);
					lbl_ErrLabel.Text = Properties.Resources.msg_ErrSolventName;
					lbl_ErrLabel.Update();
					return false;
				}
				foreach(object s in cb_solvent.Items){
					if(((string)s).ToLower().CompareTo(tbox_SolventName.Text.ToLower()) == 0){
						err_AddFields.SetError(tbox_SolventName, Properties.Resources.msg_sameName);
						lbl_ErrLabel.Text = Properties.Resources.msg_sameName;
						lbl_ErrLabel.Update();
						return false;
					}
				}

				err_AddFields.Clear();
				lbl_ErrLabel.Text = string.Empty;
				newSolvent.name = tbox_SolventName.Text;

				if (ud_SolventBP.Value == 0){
					err_AddFields.SetError(ud_SolventBP, Properties.Resources.msg_ErrSolventBP);
					lbl_ErrLabel.Text = Properties.Resources.msg_ErrSolventBP;
					lbl_ErrLabel.Update();
					return false;
				}
				err_AddFields.Clear();
				lbl_ErrLabel.Text = string.Empty;
				newSolvent.boilingPoint = (double)ud_SolventBP.Value;

				if (ud_SolventDensity.Value == 0){
					err_AddFields.SetError(ud_SolventDensity, Properties.Resources.msg_ErrSolventDensity);
					lbl_ErrLabel.Text = Properties.Resources.msg_ErrSolventDensity;
					lbl_ErrLabel.Update();
					return false;
				}
				err_AddFields.Clear();
				lbl_ErrLabel.Text = string.Empty;
				newSolvent.density = (double)ud_SolventDensity.Value;

				if (ud_SolventMolWt.Value == 0){
					err_AddFields.SetError(ud_SolventMolWt, Properties.Resources.msg_ErrSolventMolWt);
					lbl_ErrLabel.Text = Properties.Resources.msg_ErrSolventMolWt;
					lbl_ErrLabel.Update();
					return false;
				}
				err_AddFields.Clear();
				lbl_ErrLabel.Text = string.Empty;
				newSolvent.molecularWeight = (double)ud_SolventMolWt.Value;

				try{
				    // The new entry goes into the list, the combo box and the data file, so a
				    // PerformDataImport reload keeps it.
				    solventArray.Add(newSolvent.name, newSolvent);		
				    AddToDataFile("solvent", "name", newSolvent.name, "boilingpoint", XmlConvert.ToString(newSolvent.boilingPoint),
				        "density", XmlConvert.ToString(newSolvent.density), "molarweight", XmlConvert.ToString(newSolvent.molecularWeight));
					PopulateSolventComboBox();
					// Selecting the new entry raises cb_solvent_SelectedIndexChanged, which shows
					// its properties and recalculates.
					cb_solvent.SelectedIndex = cb_solvent.Items.IndexOf(newSolvent.name);

					return(true);
				}catch(IOException ex){
					MessageBox.Show(Properties.Resources.msg_insufficientPriv + "\n" + ex.StackTrace);
				}
			}else{
				Liner newLiner;
				if (String.IsNullOrEmpty(tbox_LinerName.Text.Trim())){
					err_AddFields.SetError(tbox_LinerName, Properties.Resources.msg_ErrLinerName);
					lbl_ErrLabel.Text = Properties.Resources.msg_ErrLinerName;
					lbl_ErrLabel.Update();
					return false;
				}
				// Liners are checked the same way: a non-empty name unique ignoring case, then a
				// non-zero volume. They are then added to the list, the data file and the combo,
				// and selected.
				foreach(object l in cb_liner.Items){
					if(((string)l).ToLower().CompareTo(tbox_LinerName.Text.ToLower()) == 0){
						err_AddFields.SetError(tbox_LinerName, Properties.Resources.msg_sameName);
						lbl_ErrLabel.Text = Properties.Resources.msg_sameName;
						lbl_ErrLabel.Update();
						return false;
					}
				}
				lbl_ErrLabel.Text = "";

				newLiner.name = tbox_LinerName.Text;
				if (ud_LinerVolume.Value == 0){
					err_AddFields.Clear();
					lbl_ErrLabel.ResetText();
					err_AddFields.SetError(ud_LinerVolume, Properties.Resources.msg_ErrLinerVolume);
					lbl_ErrLabel.Text = Properties.Resources.msg_ErrLinerVolume;
					lbl_ErrLabel.Update();
					return false;
				}
				lbl_ErrLabel.Text = "";

				newLiner.volume = (double)ud_LinerVolume.Value;

				linerArray.Add(newLiner.name,newLiner);
				AddToDataFile("liner", "name", newLiner.name, "volume", XmlConvert.ToString(newLiner.volume));
				PopulateLinerComboBox();
				cb_liner.SelectedIndex = cb_liner.Items.IndexOf(newLiner.name);

				return(true);
			}
			return false;
		}


		/// <summary>
		/// Matches combo entries that start with the name followed by a space, ignoring case, and
		/// selects the first one. For example, "ab" matches "AB 4mm" but not "ab" or "abc". With no
		/// match, the liner is added to linerArray and the combo only, not to the data file.
		/// </summary>
		private void UpdateGCLiner(string NewLiner, double LinerVolume){
			int ind = -1;

			string searchPart = NewLiner + @" ";

			Liner tLiner;
			tLiner.name = "";
			tLiner.volume = 0;

			foreach(string s in cb_liner.Items){
				ind += 1;
				if (s.ToLower().StartsWith(searchPart.ToLower())){
					cb_liner.SelectedIndex = ind;
					return;
				}
			}

			lbl_ErrLabel.Text = "";

			tLiner.name = NewLiner;
			tLiner.volume = LinerVolume;
			linerArray.Add(tLiner.name, tLiner);
			PopulateLinerComboBox();
			cb_liner.SelectedIndex = cb_liner.Items.IndexOf(tLiner.name);
		}

		private void RemoveCustomElements(string nodeType){
		}

		/// <summary>
		/// Strips every "removed_" occurrence from the text of each root grandchild that contains
		/// it, then saves the file. Entries come back on the next PerformDataImport.
		/// </summary>
		private void ReinstateRemovedElements(string nodeType){
			String fileName = folderPath + @"VaporVolumeData.xml";

			if (System.IO.File.Exists(fileName)){
				System.IO.File.SetAttributes(folderPath + @"VaporVolumeData.xml", System.IO.FileAttributes.Normal);
				System.IO.FileStream xmlStream = new System.IO.FileStream(folderPath + @"VaporVolumeData.xml", System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(xmlStream);

				IEnumerator ienum = xmlDoc.SelectNodes("/*/*/*[contains(.,'removed_')]").GetEnumerator();

				while (ienum.MoveNext()){
					XmlNode node = ienum.Current as XmlNode;

					string innerText = node.InnerText.Replace("removed_", "");

					node.InnerText = innerText;
				}
				xmlStream.Close();
				xmlDoc.Save(fileName);
			}
		}

		private void cb_solvent_SelectedIndexChanged(object sender, EventArgs e){
			// SelectedIndex is -1 after Items.Clear, so the guard keeps the handler from indexing
			// the list with no selection.
			if( ((ComboBox)sender).SelectedIndex > -1){
				err_AddFields.Clear();
				UpdateSolventProperties();
				UpdateVaporVolume();
			}
		}

		private void cb_liner_SelectedIndexChanged(object sender, EventArgs e){
			if( ((ComboBox)sender).SelectedIndex > -1){
				UpdateLinerProperties();
				UpdateVaporVolume();
			}
		}

		/// <summary>
		/// Converts micro-bar to the given unit. Unknown codes return the input unchanged.
		/// </summary>
		private double ConvertFromUBar(double puBar, int punits){
			switch (punits){
				case 1:
					return (puBar * 0.0001d);
				case 2:
					return (puBar * Units.MicroBarToPsi);
				case 3:
					return (puBar * 0.000001d);
				default:
					return puBar;
			}
		}


		/// <summary>
		/// The inverse of ConvertFromUBar. For example, 100 kPa × 10000 = 1,000,000 micro-bar,
		/// which ConvertFromUBar with bar gives 1.0.
		/// </summary>
		private double ConvertToUBar(double puX, int punits){
			switch (punits){
				case 1:
					return (puX * 10000d);
				case 2:
					return (puX / Units.MicroBarToPsi);
				case 3:
					return (puX * 1000000d);
				default:
					return puX;
			}
		}

		
        /// <summary>
        /// CheckedChanged fires for the radio that lost its check as well as the one that gained
        /// it, so only the checked one proceeds. The pressure is converted old unit → micro-bar →
        /// new unit, and the scrollbar is rescaled before currentUnits changes. UpdateInletPressure
        /// is then passed the radio as sender, so it takes its else branch and only sets
        /// ud_Pressure.
        /// </summary>
        private void radioButtonChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (!rb.Checked)
            {
                return;
            }
            int position = radioCheck();
            if (position == this.currentUnits)
            {
                return;
            }
            double num2 = ConvertToUBar(this.inletPressure, this.currentUnits);
            num2 = ConvertFromUBar(num2, position);
            changePressureBar(this.currentUnits, position);
            this.currentUnits = position;
            this.UpdateInletPressure(rb, num2);
            fromRadio = false;
        }



        private void tbar_Injection_Scroll(object sender, System.EventArgs e){
			//clicking the up or down arrow on the inlet volume numeric up/down control
			//triggers this event. This is the only time the fromUpdown members are set to true.
			//the value sent from ud to the trackbar is multiplied by 100, the value needs to be divided
			//by 100 to yield the intended volume
			if (fromUpdown){
				// The scrollbar holds volume × 100, so 250 becomes 2.5.
				injectionVolume = (double)(((ScrollBar)sender).Value / 100d);
				// do the calculations
				UpdateVaporVolume();
				fromUpdown = false;
			}else{
				// the scrollbar fired the event then update the updown value.
				fromScrollbar = true;
				UpdateInjection((double)(tbar_Injection.Value) / 100);
				//do the calculations
				UpdateVaporVolume();
			}
		}

		/// <summary>
		/// The temperature scrollbar holds tenths. Integer division drops the remainder, e.g. 1255
		/// / 10 = 125.
		/// </summary>
		private void tbar_Temperature_Scroll(object sender, System.EventArgs e){
			if (fromUpdown){
				inletTemp = (double)(((ScrollBar)sender).Value / 10);
				UpdateVaporVolume();
				fromUpdown = false;
			}else{
				fromScrollbar = true;
				UpdateInletTemp(tbar_Temperature.Value / 10);
				UpdateVaporVolume();
			}
		}

		/// <summary>
		/// When fromRadio is set, the event comes from the unit switch. The flag is cleared without
		/// recalculating.
		/// </summary>
		private void tbar_Pressure_Scroll(object sender, System.EventArgs e){
			if(fromUpdown){
				// Converts ticks back to the displayed unit, e.g. 12345 / getFactor(psi) = 12.345.
				inletPressure = ((double)tbar_Pressure.Value/getFactor(radioCheck()));
				UpdateVaporVolume();
				fromUpdown = false;
			}else{
				if (!fromRadio){
					fromScrollbar = true;

					UpdateInletPressure(sender, ((double)tbar_Pressure.Value / getFactor(radioCheck())));
					UpdateVaporVolume();
				}else{
					fromRadio = false;
				}
			}
		}


		/// <summary>
		/// If the scrollbar started the change, only the value is stored and recalculated.
		/// Otherwise the scrollbar is synced through UpdateInjection.
		/// </summary>
		private void ud_Volume_ValueChanged(object sender, System.EventArgs e){
			if (fromScrollbar){
				injectionVolume = (double)((NumericUpDown)sender).Value;
				UpdateVaporVolume();
				fromScrollbar = false;
			}else{
				fromUpdown = true;
				UpdateInjection((double)ud_Volume.Value);
				UpdateVaporVolume();
			}
		}

		/// <summary>
		/// Same pairing as the volume handler. In the updown case the value is cast to int, so
		/// fractional degrees are dropped.
		/// </summary>
		private void ud_Temperature_ValueChanged(object sender, System.EventArgs e){
			if (fromScrollbar){
				inletTemp = (double)((NumericUpDown)sender).Value;
				UpdateVaporVolume();
				fromScrollbar = false;
			}else{
				fromUpdown = true;
				UpdateInletTemp((int)ud_Temperature.Value);
				UpdateVaporVolume();
			}
		}

		/// <summary>
		/// The value is clamped to the current unit's limit first, e.g. 160 psi becomes 150.1.
		/// Setting ud.Value raises this handler again with the clamped value. During a unit switch
		/// (fromRadio), the scrollbar is only repositioned at value × getFactor, with no
		/// recalculation.
		/// </summary>
		private void ud_Pressure_ValueChanged(object sender, System.EventArgs e){
			var ud = sender as NumericUpDown;
			if(ud.Value > getUDMax(radioCheck())){
				ud.Value = getUDMax(radioCheck());
			}

			if(fromScrollbar && !fromRadio){
				inletPressure = (double)ud.Value;
				UpdateVaporVolume();
				fromScrollbar = false;
			}else{
				
				if(!fromRadio){
					fromUpdown = true;
					UpdateInletPressure(sender, (double)ud_Pressure.Value);
					UpdateVaporVolume();
				}else{
					if(ud.Value > tbar_Pressure.Maximum){
					    tbar_Pressure.Value = tbar_Pressure.Maximum;
					}else{
						int p = (int)(ud.Value * (decimal)getFactor(radioCheck()));
						tbar_Pressure.Value = p;
					}
				}
			}
		}

		/// <summary>
		/// Handle Add solvent and raise the panel_AddSolvent
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e){
		    // Resets the add-solvent fields to blank and zero before showing the panel. Those zero
		    // values are what AddCustomElement rejects until the user enters values.
		    tbox_SolventName.ResetText();
		    ud_SolventBP.Value = 0;
		    ud_SolventMolWt.Value = 0;
		    ud_SolventDensity.Value = 0;
			ShowPanel(panel_AddSolvent);
			tbox_SolventName.Focus();
		}

		/// <summary>
		/// Handle add liner and raise the panel_AddLiner
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e){
		    // Resets the name and volume, like the solvent form, so a zero volume fails validation
		    // until the user enters one.
		    tbox_LinerName.ResetText();
		    ud_LinerVolume.Value = 0;
			ShowPanel(panel_AddLiner);
			tbox_LinerName.Focus();
		}
		

		/// <summary>
		/// Handle add new Solvent op
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e){
			if(AddCustomElement("solvent")){
				ShowPanel(panel_AddButtons);
			}
		}

		/// <summary>
		/// Handle Cancel opt for add new Solvent; raise panel_AddButtons
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e){
			err_AddFields.Clear();
			lbl_ErrLabel.ResetText();
			ShowPanel(panel_AddButtons);
		}

		/// <summary>
		/// Handle Add new Liner opt; raise panel_AddButtons
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e){
			if(AddCustomElement("liner")){
				ShowPanel(panel_AddButtons);
			}
		}
		
		/// <summary>
		/// Handle Cancel opt for add new Liner; raise panel_AddButtons
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e){
			err_AddFields.Clear();
			lbl_ErrLabel.ResetText();
			ShowPanel(panel_AddButtons);
		}


        /// <summary>
        /// Redraws the last computed bar from the stored width and color whenever the panel
        /// repaints. The bar is drawn with g rather than e.Graphics.
        /// </summary>
        private void panel_CapacityBar_Paint(object sender, PaintEventArgs e)
        {
            if(redrawColor != Color.White){
                using(var brush = new SolidBrush(redrawColor))
                {
                    g.FillRectangle(brush, 0, 0, redrawPaintPosition, panel_CapacityBar.Size.Height);    
                }    
            }
        }
        //Delete selected solvent from the combo box and array, then delete it from the data file
        private void btn_rmvSolv_Click(object sender, System.EventArgs e)
        {
            // The name is copied before removal because SelectedItem changes once the item is
            // gone. The entry is removed from the combo, the list and the data file together,
            // which keeps combo and list indexes aligned. Selecting index 0 afterwards triggers a
            // recalculation.
            if(cb_solvent.SelectedIndex > -1 && MessageBox.Show(Properties.Resources.msg_delSolv,Properties.Resources.msg_confirmDel, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                    string s = string.Copy(cb_solvent.SelectedItem.ToString());
                    cb_solvent.Items.Remove(cb_solvent.SelectedItem);
                    solventArray.Remove(s);
                    RemoveElement(s);
                    if(cb_solvent.Items.Count > 0) cb_solvent.SelectedIndex = 0;
            }
        }
        
        private void btn_rmvLiner_Click(object sender, System.EventArgs e)
        {
            if(cb_liner.SelectedIndex > -1 && MessageBox.Show(Properties.Resources.msg_delLin,Properties.Resources.msg_confirmDel, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                    string s = string.Copy(cb_liner.SelectedItem.ToString());
                    cb_liner.Items.Remove(cb_liner.SelectedItem);
                    linerArray.Remove(s);
                    RemoveElement(s);
                    if(cb_liner.Items.Count > 0) cb_liner.SelectedIndex = 0;
                }
        }
        
        /// <summary>
        /// Uncheck any "removed" boxes in the database and repopulate the arrays and combo boxes.
        /// </summary>
        private void btn_defSolv_Click(object sender, System.EventArgs e)
        {
            // Reinstates hidden entries in the file, then reloads. The reload also resets the
            // inputs through SetInputDefaults.
            if(MessageBox.Show(Properties.Resources.msg_restoreSolv,Properties.Resources.msg_confirmDef, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ReinstateRemovedElements("solvent");
                PerformDataImport("solvent");
                PopulateSolventComboBox();
            }
        }

        private void btn_defLiner_Click(object sender, System.EventArgs e)
        {            
            
            if(MessageBox.Show(Properties.Resources.msg_restoreLin,Properties.Resources.msg_confirmDef, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ReinstateRemovedElements("liner");
                PerformDataImport("liner");
                PopulateLinerComboBox();
            }            
        }

        private void panel_AddButtons_Paint(object sender, PaintEventArgs e)
        {
            
        }
        
        /// <summary>
        /// Disposes the designer component container, and with it the ErrorProvider, when disposing
        /// is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }  
    }
}
