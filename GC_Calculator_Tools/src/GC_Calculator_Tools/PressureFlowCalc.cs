/*
 * Computes carrier-gas pneumatics for a column: from length, diameter, film thickness, oven
 * temperature, gas and pressures it derives outlet flow, average velocity, holdup time, split
 * ratio and vent flow, inlet flow and purge time. Slider and text-box events store one input in a
 * field and then run a chain of Calculate methods. Each method reads the shared fields, calls
 * FlowEngine or the AQM FlowCalculations, stores its result and writes it back to a control.
 * Pressures are held in the unit chosen by the radio buttons and converted to dynes for each
 * engine call, then converted back. Gas data comes from an embedded XML resource loaded into a
 * sorted list whose order matches the combo box. Which engine runs depends on Bus: at its default
 * value FlowEngine is used directly, and any other value sends the work through the AQM set points
 * that the host supplies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Agilent.Analytical.Aqm.FlowCalculations;
using Agilent.Analytical.UIShared;
using static Agilent.Analytical.UIShared.Units;

namespace GC_Calculator_Tools
{
    public partial class PressureFlowCalc : UserControl
    {
        #region private members

        #region Private Members
        /// <summary>
        /// ONE, VAC and AMB are the outlet-connection codes that TypeRadioCheck returns and
        /// outletPressureType stores; the OutletConnection setter matches the literals 1, 2 and 3
        /// against them, so these values must stay as they are.
        /// </summary>
        public readonly int ONE = 1;
        public readonly int VAC = 2;
        public readonly int AMB = 3;

        private string folderPath = Application.StartupPath + @"/";
        /// <summary>
        /// Starts as KPA to match rb_kpa, which InitializeComponent checks; UpdatePressureUnit
        /// reads the old unit from here before replacing it, so this field must always name the
        /// unit the pressure fields are currently held in.
        /// </summary>
        private EPressureUnits outletPressureUnits = EPressureUnits.KPA;

        /// <summary>
        /// Holds ONE, VAC or AMB, or 0 when no type radio is checked; UpdatePressureType branches
        /// on it.
        /// </summary>
        private int outletPressureType;

        // holds values from windows form:
        private double length = 1.0;
        /// <summary>
        /// Diameter as shown on ts_diam; it is scaled by 1E-6 wherever FlowEngine takes it and by
        /// 1E-4 for the AQM Diameter_cm field, which fits a micrometre value.
        /// </summary>
        private double id = 1.0;
        /// <summary>
        /// Oven temperature from ts_temp; FlowEngine calls receive it unchanged, and
        /// UpdateAQMParameters adds FlowEngine.TK before passing it to the AQM code.
        /// </summary>
        private double temperature = 1.0;
        /// <summary>
        /// Scaled the same way as id: by 1E-6 for FlowEngine and by 1E-4 for the AQM centimetre
        /// field.
        /// </summary>
        private double filmThickness = 1.0;

        /// <summary>
        /// Inlet pressure in the display unit, held relative to FlowEngine.PNTP: CalculatePressure
        /// subtracts PNTP before converting back, and CalculateFlow adds PNTP when it hands the
        /// value to the AQM code.
        /// </summary>
        private double inletPressure = 1.0;
        private double outletFlow = 1.0;
        private double averageVelocity = 1.0;
        /// <summary>
        /// Outlet pressure in the display unit, held as an absolute value: every calculation
        /// converts it to dynes and then subtracts FlowEngine.PNTP.
        /// </summary>
        private double outletPressure = 1.0;

        private double splitVentFlow = 1.0;
        /// <summary>
        /// splitRatio and splitVentFlow are linked through outletFlow; a change to either one
        /// recomputes the other.
        /// </summary>
        private double splitRatio = 1.0;

        private double holdupTime = 1.0;

        private double inletTemp = 1.0;
        /// <summary>
        /// Stays 0 until CalculatePurgeTime runs; it becomes PositiveInfinity while inletFlow is 0.
        /// </summary>
        private double purgeTime;

        private double inletFlow = 1.0;
        /// <summary>
        /// Stays 0 until the text box or LinerVolume sets it, so the purge time shows 0 until then.
        /// </summary>
        private double linerVolume;

        /// <summary>
        /// OutletPressureUnit_Change toggles this so that only every other call converts the
        /// pressures; moving between two unit radio buttons raises CheckedChanged on both of them.
        /// </summary>
        private bool pressureChanged;

        /// <summary>
        /// Stays false until the constructor is about to load the gas table; ts_ValueChanged does
        /// nothing while it is false, so slider events raised earlier, before gasArray is filled,
        /// are ignored.
        /// </summary>
        private bool fileExists;

        /// <summary>
        /// Holds the last diameter taken from ts_diam; a film-thickness change copies it back into
        /// id. UpdateDiameter, used by ColumnDiameter, changes id but not idRaw.
        /// </summary>
        private double idRaw = 1.0;

        /// <summary>
        /// One-shot flag: the velocity slider sets it so that the next CalculatePressure solves
        /// inlet pressure from velocity instead of from flow, and CalculatePressure clears it
        /// again.
        /// </summary>
        private bool pressureFromVelocity;

        // holds gas information, private
        private SortedList<string, Gas> gasArray;
        private TrackScroll m_lastSender = null;
        #endregion //private members

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters here. Controls must exist before they are styled, slider ranges must be
        /// set before values are written, and the combo box must be filled from gasArray before
        /// SetDefaultValues indexes both of them.
        /// </summary>
        public PressureFlowCalc()
        {
            // Set before InitializeComponent so that UpdatePressureType, called from
            // SetTrackScrollDefaults, sees ONE and writes the PNTP outlet pressure.
            this.outletPressureType = this.ONE;
            InitializeComponent();
            Lucid.SetControlFont(this);
            Lucid.SetBackground(this);
            Lucid.SetAppearance(
                rb_amb, rb_vac, rb_one,
                rb_bar, rb_kpa, rb_psi);
            Lucid.SetAppearance(
                tbox_splitVentFlow, tbox_splitRatio,
                tbox_inletTemp, tbox_linerVolume);

            Lucid.SetAppearance(cb_gas);

            // A static FlowEngine setting shared by every caller; PressureFlowCalc_Load sets it
            // again before it calculates.
            FlowEngine.ViscositySelection = FlowEngine.ViscositySelections.IQ;

            // Runs while fileExists is still false, so the outlet pressure written by its
            // UpdatePressureType call cannot start a recalculation through ts_ValueChanged.
            SetTrackScrollDefaults();

            // initialize gasArray
            gasArray = new SortedList<string, Gas>();

            // Slider changes recalculate from this point on; PopulateGasComboBox leaves
            // SelectedIndex at 0, so those calculations always have a gas to index.
            fileExists = true;
            PopulateGasArray();
            PopulateGasComboBox();
            ResizePressureControls();
            UpdatePressureType();

            // Must follow PopulateGasComboBox, because it indexes gasArray.Values with
            // cb_gas.SelectedIndex and relies on the combo items being in the same order as
            // gasArray.
            SetDefaultValues();

            // Removes any no-gas error raised while the defaults were being written.
            ClearError();
        }

        #endregion // Constructor

        #region Public Interface

        /// <summary>
        /// Index 1 refers to the sorted order of the localized gas names in gasArray, so the gas it
        /// selects depends on those resource strings; the two labels then show that gas's flow
        /// limits. The slider values are assigned through NumValue, not NumValueNoEvent.
        /// </summary>
        private void SetDefaultValues()
        {
            cb_gas.SelectedIndex = 1; // helium
            label16.Text = this.gasArray.Values[cb_gas.SelectedIndex].MinFlowRate.ToString();
            label17.Text = this.gasArray.Values[cb_gas.SelectedIndex].MaxFlowRate.ToString();
            
            ts_length.NumValue = 30;
            ts_diam.NumValue = 320;
            ts_film.NumValue = 0.25;
            ts_temp.NumValue = 35;

            // PNTP times 1E-4 is the same dyne-to-kPa factor that CalculatePressure uses, so the
            // default inlet pressure equals PNTP expressed in kPa, the starting unit.
            ts_inletPres.NumValue = Agilent.Analytical.UIShared.FlowEngine.PNTP * 0.0001;
        }

        // check if calculator is in aqm mode:
        // will be AqmNA unless a value has been set:
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Agilent.Analytical.Aqm.FlowCalculations.AqmPneumaticSetpoints Pneumatics { get; set; }

        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AqmFlowTemperatures Temperatures { get; set; }

        /// <summary>
        /// Chooses the calculation path. At default(AqmBusType) every calculation uses FlowEngine.
        /// Any other value routes flow and pressure through FlowCalculations, which then needs
        /// Pneumatics, Temperatures, D1, D2, AqmGas, Mode and Dimensions set by the host before
        /// Load.
        /// </summary>
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Agilent.Analytical.Aqm.FlowCalculations.AqmBusType Bus { get; set; }

        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AqmDetType D1 { get; set; }

        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AqmDetType D2 { get; set; }

        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AqmGasType AqmGas { get; set; }

        /// <summary>
        /// CalculateFlow and CalculatePressure rewrite this between its pressure-first and
        /// flow-first forms before each AQM call.
        /// </summary>
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AqmPneumaticCalculationType Mode { get; set; }

        /// <summary>
        /// DoAqmCalcs reads entries 0, 1 and 2, so at least three are needed; UpdateAQMParameters
        /// overwrites entry 1 from the column sliders and leaves the other entries as the host set
        /// them.
        /// </summary>
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AqmPneumaticDimensions[] Dimensions { get; set; }

        /// <summary>
        /// Widens each slider from the designer's zero limits and sets its step size;
        /// ResizePressureControls later replaces the two pressure limits according to the unit.
        /// </summary>
        private void SetTrackScrollDefaults()
        {
            this.ts_length.Increment = 0.01;
            this.ts_length.Max = 20000;
            this.ts_diam.Increment = 1.0;
            this.ts_diam.Max = 750;
            this.ts_film.Increment = 0.01;
            this.ts_film.Max = 5000;
            this.ts_temp.Increment = 1.0;
            this.ts_temp.Max = 450;
            this.ts_inletPres.Increment = 0.01;
            this.ts_inletPres.Max = 103500;
            this.ts_outletFlow.Increment = 0.001;
            this.ts_outletFlow.Max = 100000;
            this.ts_velocity.Increment = 0.001;
            this.ts_velocity.Max = 200000;
            this.ts_outletPres.Increment = 0.01;
            this.ts_outletPres.Max = 103500;
            UpdatePressureType();
        }

        /// <summary>
        /// Parses the embedded resource as ASCII XML. For each gas element it reads forward to
        /// name, vcoef1, vcoef2, minflow and maxflow in that order. ReadToFollowing searches past
        /// the end of the current gas, so each gas needs all five elements in this order. Names are
        /// localized before they become keys, and SortedList.Add throws on a duplicate key.
        /// </summary>
        private void PopulateGasArray()
        {
            // Convert resource string into an asci byte array
            byte[] m_byte = new byte[Properties.Resources.PressureFlowData.Length]; ;
            ASCIIEncoding m_ASCIIEncoding = new ASCIIEncoding();
            m_byte = m_ASCIIEncoding.GetBytes(Properties.Resources.PressureFlowData);
            MemoryStream m_memoryStream = new MemoryStream(m_byte);
            m_memoryStream.Seek(0, System.IO.SeekOrigin.Begin);

            using (XmlReader reader = XmlReader.Create(m_memoryStream))
            {
                while (reader.ReadToFollowing("gas"))
                {
                    // load the attributes of gas
                    reader.ReadToFollowing("name");
                    string name = nameToString(reader.ReadElementContentAsString());
                    reader.ReadToFollowing("vcoef1");
                    // A default NumberFormatInfo uses '.' as the decimal separator, and
                    // ReadElementContentAsDouble follows XML number rules, so none of these values
                    // depend on the user's culture.
                    double vc1 = System.Convert.ToDouble(reader.ReadElementContentAsString(), new NumberFormatInfo());
                    reader.ReadToFollowing("vcoef2");
                    double vc2 = System.Convert.ToDouble(reader.ReadElementContentAsString(), new NumberFormatInfo());
                    reader.ReadToFollowing("minflow");
                    double minflow = reader.ReadElementContentAsDouble();
                    reader.ReadToFollowing("maxflow");
                    double maxflow = reader.ReadElementContentAsDouble();
                    
                    // add contents to the table
                    this.gasArray.Add(name, new Gas(name, vc1, vc2, minflow, maxflow));
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Matches by substring, tested in the order shown, so a name containing two of the words
        /// takes the first match; a name containing none of them becomes the nitrogen string.
        /// </summary>
        private string nameToString(string name)
        {
            if (name.Contains("Hydrogen"))
            {
                return Properties.Resources.gas_hydrogen;
            }
            else if (name.Contains("Helium"))
            {
                return Properties.Resources.gas_helium;
            }
            else if (name.Contains("Argon"))
            {
                return Properties.Resources.gas_argon;
            }

            return Properties.Resources.gas_nitrogen;
        }

        /// <summary>
        /// Adds keys in gasArray's sorted order, so combo index i and gasArray.Values[i] name the
        /// same gas; every calculation that indexes gasArray with SelectedIndex depends on this
        /// alignment.
        /// </summary>
        private void PopulateGasComboBox()
        {
            // clear existing
            this.cb_gas.Items.Clear();
            // add items to ComboBox based on gasArray
            this.cb_gas.BeginUpdate();

            foreach (KeyValuePair<string, Gas> gas in gasArray)
            {
                if (!this.cb_gas.Items.Contains(gas.Key))
                {
                    this.cb_gas.Items.Add(gas.Key);
                }
            }

            this.cb_gas.SelectedIndex = 0;
            this.cb_gas.EndUpdate();
        }

        /// <summary>
        /// ts_ValueChanged calls this when an input slider moves while no gas is selected; the icon
        /// is placed to the left of the combo box.
        /// </summary>
        private void ShowNoGasError()
        {
            err_addGas.SetIconAlignment(cb_gas, ErrorIconAlignment.MiddleLeft);
            ShowError(cb_gas, GC_Calculator_Tools.Properties.Resources.msg_gasNotSelected);
        }

        /// <summary>
        /// Puts the message both on the ErrorProvider icon of the given control and in lbl_gasErr;
        /// ClearError removes both.
        /// </summary>
        private void ShowError(object errorObject, string message)
        {
            err_addGas.SetError(errorObject as Control, message);
            this.ForeColor = Color.Red;
            this.lbl_gasErr.Text = message;
            this.ForeColor = Color.DarkSlateGray;
        }

        private void ClearError()
        {
            err_addGas.Clear();
            lbl_gasErr.ResetText();
        }

        /// <summary>
        /// KPA and BAR share the 0 to 103500 range and differ only in step, 0.01 against 0.0001;
        /// PSI uses 0 to 150000 with a step of 0.001. Both pressure sliders always receive
        /// identical settings, with OrigMax set alongside resize.
        /// </summary>
        private void ResizePressureControls()
        {
            if (this.outletPressureUnits == EPressureUnits.KPA)
            {
                this.ts_outletPres.OrigMax = 103500;
                this.ts_outletPres.resize(0, 103500);
                this.ts_outletPres.Increment = 0.01;
                this.ts_inletPres.OrigMax = 103500;
                this.ts_inletPres.resize(0, 103500);
                this.ts_inletPres.Increment = 0.01;
            }
            else if (this.outletPressureUnits == EPressureUnits.PSI)
            {
                this.ts_outletPres.OrigMax = 150000;
                this.ts_outletPres.resize(0, 150000);
                this.ts_outletPres.Increment = 0.001;
                this.ts_inletPres.OrigMax = 150000;
                this.ts_inletPres.resize(0, 150000);
                this.ts_inletPres.Increment = 0.001;
            }
            else
            {
                this.ts_outletPres.OrigMax = 103500;
                this.ts_outletPres.resize(0, 103500);
                this.ts_outletPres.Increment = 0.0001;
                this.ts_inletPres.OrigMax = 103500;
                this.ts_inletPres.resize(0, 103500);
                this.ts_inletPres.Increment = 0.0001;
            }
        }

        /// <summary>
        /// Solves inlet pressure from the current outlet pressure and either velocity or outlet
        /// flow, converts the dyne result to the display unit, and writes it to ts_inletPres
        /// without raising its event.
        /// </summary>
        private void CalculatePressure()
        {
            double pOut = ToDynes(this.outletPressure, UnitRadioCheck());
            // FlowEngine takes the outlet pressure relative to PNTP, so PNTP is subtracted from
            // the dyne value first.
            double PcolOut = pOut - FlowEngine.PNTP;
            double filmThicknessInM = this.filmThickness * 1E-6;
            if (this.pressureFromVelocity)
            {
                this.inletPressure =
                    FlowEngine.PressureFromVelocity(this.averageVelocity,
                                        PcolOut,
                                        this.temperature,
                                        this.length,
                                        this.id * 1E-6,
                                        filmThicknessInM,
                                        this.gasArray.Values[this.cb_gas.SelectedIndex].GID);
                // Clears the one-shot flag so that later calls go back to solving from flow.
                this.pressureFromVelocity = false;
            }
            else if (this.Bus == default(AqmBusType))
            {                
                // FlowEngine path: inlet pressure from the outlet flow.
                this.inletPressure =
                    FlowEngine.ColumnPressure(
                        this.outletFlow,
                        PcolOut,
                        this.temperature,
                        this.length,
                        this.id * 1E-6,
                        filmThicknessInM,
                        this.gasArray.Values[this.cb_gas.SelectedIndex].GID);
            }
            else
            {
                // The flow is the known value here, so Mode is switched to its flow-input form;
                // see SetAqmFlowMode.
                SetAqmFlowMode();
                Pneumatics.column1_flow = this.outletFlow;

                // Only one outlet field gets the pressure, chosen by bus. Backflush buses use
                // the EPC value, the simple D2/MS buses use detector 2, and any other bus uses
                // detector 1.
                switch (this.Bus)
                {
                    case AqmBusType.D1_postcolumn_backflush:
                    case AqmBusType.MS_postcolumn_backflush:
                    case AqmBusType.D2_postcolumn_backflush:
                    case AqmBusType.D1_midcolumn_backflush:
                    case AqmBusType.MS_midcolumn_backflush:
                    case AqmBusType.D2_midcolumn_backflush:
                        Pneumatics.epc_pressure = pOut;
                        break;
                    case AqmBusType.simple_D2: case AqmBusType.simple_MS:
                        Pneumatics.d2_pressure = pOut;
                        break;
                    default:
                        Pneumatics.d1_pressure = pOut;
                        break;
                }           

                DoAqmCalcs();
                // The AQM result is absolute, so subtracting PNTP puts it on the same relative
                // basis as the FlowEngine results.
                this.inletPressure = Pneumatics.inlet_pressure - FlowEngine.PNTP;
            }

            // The inverse of ToDynes: 1E6 dynes becomes 100 kPa or 1 bar. The compound assignment
            // also stores the converted value in inletPressure before UpdateInletPressure stores
            // it again.
            if (outletPressureUnits == EPressureUnits.KPA)
            {
                this.UpdateInletPressure(this.inletPressure /= 1E4);
            }
            else if (outletPressureUnits == EPressureUnits.PSI)
            {
                this.UpdateInletPressure(this.inletPressure *= MicroBarToPsi);
            }
            else
            {
                this.UpdateInletPressure(this.inletPressure /= 1E6);
            }
        }

        /// <summary>
        /// Solves outlet flow from both pressures; the inlet value is already relative to PNTP, and
        /// the outlet value is made relative here.
        /// </summary>
        private void CalculateFlow()
        {
            double pOut = ToDynes(this.outletPressure, UnitRadioCheck());
            double pIn = ToDynes(this.inletPressure, UnitRadioCheck());
            double filmThicknessInM = this.filmThickness * 1E-6;
            if (this.Bus == default(AqmBusType))
            {                
                this.outletFlow =
                    FlowEngine.ColumnFlow(
                        pIn,
                        pOut - FlowEngine.PNTP,
                        this.temperature,
                        this.length,
                        this.id * 1E-6,
                        filmThicknessInM,
                        this.gasArray.Values[this.cb_gas.SelectedIndex].GID);
            }
            else
            {
                SetAqmPressureMode();
                // The AQM code takes an absolute inlet pressure, so PNTP is added back.
                this.Pneumatics.inlet_pressure = pIn + FlowEngine.PNTP;

                // When the EPC pressure is zero, the outlet pressure goes into both detector
                // fields; otherwise only the EPC field is updated.
                if (Pneumatics.epc_pressure == 0.0)
                {
                    this.Pneumatics.d1_pressure = this.Pneumatics.d2_pressure = pOut;
                }
                else
                {
                    this.Pneumatics.epc_pressure = pOut;
                }
                DoAqmCalcs();
                this.outletFlow = Pneumatics.column1_flow;
            }

            // update scroll bar
            this.UpdateFlow(this.outletFlow);
        }

        /// <summary>
        /// Changes only the first half of the mode to pressure, because CalculateFlow supplies the
        /// inlet pressure; modes that are already pressure-first are left alone. SetAqmFlowMode
        /// below does the reverse for CalculatePressure.
        /// </summary>
        private void SetAqmPressureMode()
        {
            switch (this.Mode)
            {
                case AqmPneumaticCalculationType.flow_flow:
                    this.Mode = AqmPneumaticCalculationType.pressure_flow;
                    break;
                case AqmPneumaticCalculationType.flow_pressure:
                    this.Mode = AqmPneumaticCalculationType.pressure_pressure;
                    break;
                default:
                    break;
            }
        }

        private void SetAqmFlowMode()
        {
            switch (this.Mode)
            {
                case AqmPneumaticCalculationType.pressure_flow:
                    this.Mode = AqmPneumaticCalculationType.flow_flow;
                    break;
                case AqmPneumaticCalculationType.pressure_pressure:
                    this.Mode = AqmPneumaticCalculationType.flow_pressure;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a new FlowCalculations on each call from the bus, both detectors and three sets
        /// of column dimensions, then replaces Pneumatics with the returned set points; callers
        /// read their result from the new Pneumatics.
        /// </summary>
        private void DoAqmCalcs()
        {
            var calc = new Agilent.Analytical.Aqm.FlowCalculations.FlowCalculations();

            calc.Init(
                Bus, D1, D2,
                Dimensions[0].Length_cm,
                Dimensions[0].Diameter_cm,
                Dimensions[0].FilmThickness_cm,
                Dimensions[1].Length_cm,
                Dimensions[1].Diameter_cm,
                Dimensions[1].FilmThickness_cm,
                Dimensions[2].Length_cm,
                Dimensions[2].Diameter_cm,
                Dimensions[2].FilmThickness_cm
            );

            Pneumatics = calc.CalculateFlows(Pneumatics, Mode, AqmGas, Temperatures);
        }

        /// <summary>
        /// Used only on the FlowEngine path; in AQM mode the velocity is taken from
        /// Pneumatics.column1_linear_velocity instead.
        /// </summary>
        private void CalculateVelocity()
        {
            double pOut = ToDynes(this.outletPressure, UnitRadioCheck());
            double pIn = ToDynes(this.inletPressure, UnitRadioCheck());
            pOut -= FlowEngine.PNTP;

            double filmThicknessInM = this.filmThickness * 1E-6;
            this.averageVelocity =
                FlowEngine.ColumnVelocity(pIn,
                                        pOut,
                                        this.temperature,
                                        this.length,
                                        this.id * 1E-6,
                                        filmThicknessInM,
                                        this.gasArray.Values[this.cb_gas.SelectedIndex].GID);
            
            // A NaN velocity is shown as Double.Epsilon, a positive value, so CalculateHoldup
            // takes its division branch rather than its zero branch.
            if (Double.IsNaN(this.averageVelocity))
            {
                this.UpdateVelocity(Double.Epsilon);
            }
            else
            {
                this.UpdateVelocity(this.averageVelocity);
            }
        }

        private void CalculateHoldup()
        {
            if (this.averageVelocity > 0)
            {
                // Length times 100, divided by velocity, then divided by 60: length 30 and
                // velocity 30 give 3000 / 30 = 100, and 100 / 60 shows as 1.67.
                this.holdupTime = (this.length * 100 / this.averageVelocity) / 60;
            }
            else
            {
                this.holdupTime = 0;
            }
            this.UpdateHoldup(this.holdupTime);
        }

        private void CalculateFlowRatio()
        {
            // Zero outlet flow gives a ratio of 0 instead of a division by zero; UpdateSplitRatio
            // then recomputes the vent flow as ratio times flow, so the vent flow also becomes 0.
            // With vent flow 50 and flow 1 the ratio is 50 and the vent flow stays 50.000.
            if (this.outletFlow != 0)
            {
                this.splitRatio = this.splitVentFlow / this.outletFlow;
            }
            else
            {
                this.splitRatio = 0;
            }
            this.UpdateSplitRatio(this.splitRatio);
        }

        private void CalculateInletFlow()
        {
            // Converts the inlet pressure back to dynes with the same factors as ToDynes.
            double pInKpa = 0;
            if (this.outletPressureUnits == EPressureUnits.KPA)
            {
                pInKpa = this.inletPressure * 1E4; // the inlet pressure above atmospheric is in terms of dynes, which equals a mixed-unit conversion for kPa
            }
            else if (this.outletPressureUnits == EPressureUnits.PSI)
            {
                pInKpa = this.inletPressure / MicroBarToPsi; // the inlet pressure above atmospheric is in terms of dynes, which equals a mixed-unit conversion for kPa
            }
            else
            {
                pInKpa = this.inletPressure * 1E6; // the inlet pressure above atmospheric is in terms of dynes, which equals a mixed-unit conversion for kPa
            }

            // P1 = PNTP / (PNTP + relative inlet pressure), T2 = (inletTemp + TK) / TK. With a
            // relative inlet pressure equal to PNTP and inletTemp 0, P1 is 0.5 and T2 is 1, so the
            // inlet flow is half the outlet flow.
            double P1 = FlowEngine.PNTP / (FlowEngine.PNTP + pInKpa);
            double T2 = (this.inletTemp + FlowEngine.TK) / FlowEngine.TK;

            this.inletFlow = this.outletFlow * P1 * T2;

            // UpdateInletFlow also recalculates the purge time.
            this.UpdateInletFlow(this.inletFlow);
        }

        /// <summary>
        /// Writes the text directly, so OnSplitVentFlowChange does not run.
        /// </summary>
        private void CalculateSplitVentFlow()
        {
            this.splitVentFlow = this.splitRatio * this.outletFlow;
            this.tbox_splitVentFlow.Text = this.splitVentFlow.ToString("F3");
        }

        /// <summary>
        /// Zero inlet flow gives PositiveInfinity, which UpdatePurgeTime formats as the culture's
        /// infinity symbol. Liner volume 900 and inlet flow 1 give 900 / 1 / 1000 = 0.9.
        /// </summary>
        private void CalculatePurgeTime()
        {
            if (this.inletFlow == 0)
            {
                this.purgeTime = Double.PositiveInfinity;
            }
            else
            {
                this.purgeTime = (this.linerVolume / this.inletFlow) / 1000;
            }
            this.UpdatePurgeTime();
        }

        /// <summary>
        /// Uses the current culture's number format, which also accepts exponent forms like the
        /// sample.
        /// </summary>
        private static double sciToDouble(string expression)
        {
            //"0.1209400e1"
            return Double.Parse(expression);
        }

        /// <summary>
        /// Builds the mantissa from the first nonzero digit, then appends every other character
        /// except the decimal point, then the exponent. For 123.45: firstDigit 0, decimalAt 3,
        /// exponent 2, result "1.2345e2". For 0.05: firstDigit 3, decimalAt 1, exponent -2, result
        /// "5.00e-2", because the other zeros are kept.
        /// </summary>
        private static string doubleToSci(double number)
        {
            StringBuilder sciNumber = new StringBuilder();

            int firstDigit;
            int decimalAt;
            int exponent;

            string rawNumber = number.ToString();

            firstDigit = rawNumber.IndexOfAny(new char[9] { '1', '2', '3', '4', '5', '6', '7', '8', '9' });
            decimalAt = rawNumber.IndexOf(@".");

            if (firstDigit < decimalAt)
                exponent = decimalAt - firstDigit - 1;
            else
                exponent = decimalAt - firstDigit;

            sciNumber.Append(rawNumber[firstDigit]);
            sciNumber.Append('.');
            for (int index = 0; index < rawNumber.Length; index++)
            {
                if (index != firstDigit && index != decimalAt)
                    sciNumber.Append(rawNumber[index]);
            }

            sciNumber.Append("e" + exponent.ToString());

            return sciNumber.ToString();
        }

        /// <summary>
        /// kPa is multiplied by 1E4, psi is divided by MicroBarToPsi, and every other unit is
        /// treated as bar and multiplied by 1E6; 100 kPa becomes 1E6 dynes.
        /// </summary>
        public static double ToDynes(double number, EPressureUnits unitType)
        {
            double dynes;
            if (unitType == EPressureUnits.KPA)
                dynes = number * 1E4;
            else if (unitType == EPressureUnits.PSI)
                dynes = number / MicroBarToPsi;
            else
                dynes = number * 1E6;

            return dynes;
        }

        #endregion // Public Interface


        #region Event Handlers
        
        /// <summary>
        /// Wired to all three type radios; it re-reads both the unit radios and the type radios
        /// instead of relying on the fields.
        /// </summary>
        private void outletPressureType_Change(object sender, EventArgs e)
        {
            this.outletPressureUnits = this.UnitRadioCheck();
            this.outletPressureType = this.TypeRadioCheck();

            this.UpdatePressureType();
        }

        /// <summary>
        /// ONE writes PNTP in the display unit (times 1E-4 for kPa, times MicroBarToPsi for psi,
        /// times 1E-6 for bar) and locks the slider; VAC writes 0 and locks it; AMB only unlocks it
        /// and keeps the current value. A type of 0 changes nothing.
        /// </summary>
        private void UpdatePressureType()
        {
            if (this.outletPressureType == this.ONE)
            {
                if (this.outletPressureUnits == EPressureUnits.KPA)
                {
                    this.UpdateOutletPressure(FlowEngine.PNTP * 1E-4);
                }
                else if (this.outletPressureUnits == EPressureUnits.PSI)
                {
                    this.UpdateOutletPressure(FlowEngine.PNTP * MicroBarToPsi);
                }
                else
                    this.UpdateOutletPressure(FlowEngine.PNTP * 1E-6);

                this.ts_outletPres.Enabled = false;
            }
            else if (this.outletPressureType == this.VAC)
            {
                this.UpdateOutletPressure(0.0);
                this.ts_outletPres.Enabled = false;
            }
            else if (this.outletPressureType == this.AMB)
            {
                this.ts_outletPres.Enabled = true;
            }
        }

        /// <summary>
        /// Because of pressureChanged, the conversion runs on the first call of each pair and the
        /// second call only resets the flag.
        /// </summary>
        private void OutletPressureUnit_Change(object sender, EventArgs e)
        {
            if (!this.pressureChanged)
            {
                this.UpdatePressureUnit();
                this.pressureChanged = true;
            }
            else
            {
                this.pressureChanged = false;
            }
        }

        /// <summary>
        /// Captures the old unit before reading the radios, publishes the new unit to
        /// Units.Notifier, resizes the sliders, and then converts both pressures. If the old and
        /// new units are the same, no branch matches and the values stay. KPA to BAR: 10E-3 is
        /// 0.01, so 250 kPa becomes 2.5 bar, and the BAR to KPA branch divides by 0.01 to return.
        /// </summary>
        private void UpdatePressureUnit()
        {
            EPressureUnits oldUnit = this.outletPressureUnits;
            this.outletPressureUnits = this.UnitRadioCheck();
            Units.Notifier.CurrentUnits = outletPressureUnits;
            this.ResizePressureControls();
            if (oldUnit == EPressureUnits.KPA)
            {
                if (this.outletPressureUnits == EPressureUnits.PSI)
                {
                    // Goes through dynes: times 1E4 reaches dynes, then times MicroBarToPsi
                    // reaches psi.
                    this.UpdateInletPressure(this.inletPressure * 1E4 * MicroBarToPsi);
                    this.UpdateOutletPressure(this.outletPressure * 1E4 * MicroBarToPsi);
                }
                else if (this.outletPressureUnits == EPressureUnits.BAR)
                {
                    this.UpdateInletPressure(this.inletPressure * 10E-3);
                    this.UpdateOutletPressure(this.outletPressure * 10E-3);
                }
            }
            else if (oldUnit == EPressureUnits.PSI)
            {
                if (this.outletPressureUnits == EPressureUnits.KPA)
                {
                    this.UpdateInletPressure(this.inletPressure / 1E4 / MicroBarToPsi);
                    this.UpdateOutletPressure(this.outletPressure / 1E4 / MicroBarToPsi);
                }
                else if (this.outletPressureUnits == EPressureUnits.BAR)
                {
                    this.UpdateInletPressure((this.inletPressure * 1E-6) / MicroBarToPsi);
                    this.UpdateOutletPressure((this.outletPressure * 1E-6) / MicroBarToPsi);
                }
            }
            else if (oldUnit == EPressureUnits.BAR)
            {
                if (this.outletPressureUnits == EPressureUnits.KPA)
                {
                    this.UpdateInletPressure(this.inletPressure / 0.01);
                    this.UpdateOutletPressure(this.outletPressure / 0.01);
                }
                else if (this.outletPressureUnits == EPressureUnits.PSI)
                {
                    this.UpdateInletPressure(this.inletPressure * 1E6 * MicroBarToPsi);
                    this.UpdateOutletPressure(this.outletPressure * 1E6 * MicroBarToPsi);
                }
            }
        }

        /// <summary>
        /// Returns BAR whenever neither the kPa nor the psi radio is checked.
        /// </summary>
        private EPressureUnits UnitRadioCheck()
        {
            if (this.rb_kpa.Checked)
            {
                return EPressureUnits.KPA;
            }
            if (this.rb_psi.Checked)
            {
                return EPressureUnits.PSI;
            }
            return EPressureUnits.BAR;
        }

        /// <summary>
        /// Returns 0 when no type radio is checked; UpdatePressureType ignores 0.
        /// </summary>
        private int TypeRadioCheck()
        {
            if (this.rb_one.Checked)
            {
                return this.ONE;
            }
            if (this.rb_vac.Checked)
            {
                return this.VAC;
            }
            if (this.rb_amb.Checked)
            {
                return this.AMB;
            }
            return 0;
        }

        // whena  new gas is selected, update the velocity/flow/headpressure, and update the constants
        private void gasBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A gas is now chosen, so any no-gas error left from earlier slider moves is removed.
            this.ClearError();
            this.label16.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MinFlowRate.ToString();
            this.label17.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MaxFlowRate.ToString();
            this.CalculateFVHFI();
        }

        /// <summary>
        /// The order matters. AQM inputs are refreshed first, then flow is solved from the
        /// pressures, then velocity; holdup needs the velocity, the split ratio and inlet flow need
        /// the new flow, and purge time needs the inlet flow. The velocity and outlet-flow sliders
        /// use their own sequences, which solve pressure first.
        /// </summary>
        private void CalculateFVHFI()
        {
            UpdateAQMParameters();
            this.CalculateFlow();

            if (Bus == default(AqmBusType))
            {
                this.CalculateVelocity();
            }
            else
            {
                UpdateVelocity(Pneumatics.column1_linear_velocity);
            }

            this.CalculateHoldup();
            this.CalculateFlowRatio();
            this.CalculateInletFlow();
            this.CalculatePurgeTime();
        }

        /// <summary>
        /// Runs only in AQM mode, where Temperatures and Dimensions must be non-null. Length is
        /// multiplied by 100 and diameter and film by 1E-4 to fill the centimetre fields of
        /// Dimensions[1], and FlowEngine.TK is added to the temperature.
        /// </summary>
        private void UpdateAQMParameters()
        {
            if (Bus != default(AqmBusType))
            {
                AqmGas = this.ConvertGasType();
                Temperatures.COLUMN = temperature + FlowEngine.TK;
                Dimensions[1].Length_cm = length * 100;
                Dimensions[1].Diameter_cm = id * 1E-4;
                Dimensions[1].FilmThickness_cm = filmThickness * 1E-4;
            }
        }

        private AqmGasType ConvertGasType()
        {
            try
            {
                GasType coeGasType = gasArray.Values[cb_gas.SelectedIndex].GID;
                // Maps by enum name, argon (Ar) to Argon. Any gas whose GasType name has no
                // AqmGasType match, or any failure here, falls back to UNKNOWN_GAS.
                AqmGasType aqmGasType = coeGasType == GasType.Ar ? AqmGasType.Argon : (AqmGasType)(Enum.Parse(typeof(AqmGasType), coeGasType.ToString()));
                return aqmGasType;
            }
            catch (Exception)
            {
                return AqmGasType.UNKNOWN_GAS; //no gas defined
            }
        }

        #region Scroll Bar Update Methods
        
        /// <summary>
        /// The FromScroll methods only store the field, because the slider already shows the value.
        /// </summary>
        private void UpdateLengthFromScroll(double len)
        {
            this.length = len;
        }

        /// <summary>
        /// Keeps idRaw in step with id for the ts_film handler.
        /// </summary>
        private void UpdateDiameterFromScroll(double diam)
        {
            this.idRaw = diam;
            this.id = diam;
        }

        private void UpdateFilmThicknessFromScroll(double ft)
        {
            this.filmThickness = ft;
        }

        private void UpdateTempFromScroll(double temp)
        {
            this.temperature = temp;
        }

        private void UpdateInletPressureFromScroll(double ip)
        {
            this.inletPressure = ip;
        }

        private void UpdateFlowFromScroll(double flow)
        {
            this.outletFlow = flow;
        }

        private void UpdateVelocityFromScroll(double vel)
        {
            this.averageVelocity = vel;
        }

        private void UpdateOutletPressureFromScroll(double pres)
        {
            this.outletPressure = pres;
        }

        #endregion // Scroll Bar Update Methods

        #region Text Box Update Methods
        
        /// <summary>
        /// These methods store the field and write the slider through NumValueNoEvent, so the
        /// display changes without entering ts_ValueChanged.
        /// </summary>
        private void UpdateLength(double len)
        {
            this.length = len;
            this.ts_length.NumValueNoEvent = len;
        }

        private void UpdateDiameter(double diam)
        {
            this.id = diam;
            this.ts_diam.NumValueNoEvent = diam;
        }

        private void UpdateFilmThickness(double ft)
        {
            this.filmThickness = ft;
            this.ts_film.NumValueNoEvent = ft;
        }

        private void UpdateTemp(double temp)
        {
            this.temperature = temp;
            this.ts_temp.NumValueNoEvent = temp;
        }

        private void UpdateInletPressure(double pres)
        {
            this.inletPressure = pres;
            this.ts_inletPres.NumValueNoEvent = this.inletPressure;
        }

        /// <summary>
        /// Stores the converted value without touching the slider.
        /// </summary>
        private void UpdateInletPressureRaw(double uBar)
        {
            inletPressure = Units.RawToDisplay(uBar, UnitsTypes.Pressure);
        }

        private void UpdateFlow(double flow)
        {
            this.outletFlow = flow;
            this.ts_outletFlow.NumValueNoEvent = flow;
        }

        private void UpdateVelocity(double vel)
        {
            this.averageVelocity = vel;
            this.ts_velocity.NumValueNoEvent = vel;
        }

        /// <summary>
        /// Unlike its neighbours, this assigns NumValue rather than NumValueNoEvent.
        /// </summary>
        private void UpdateOutletPressure(double pressure)
        {
            this.outletPressure = pressure;
            this.ts_outletPres.NumValue = pressure;
        }

        /// <summary>
        /// Writes the ratio with three decimals and derives the vent flow from it; both
        /// CalculateFlowRatio and the ratio text box reach this method.
        /// </summary>
        private void UpdateSplitRatio(double ratio)
        {
            this.splitRatio = ratio;
            this.tbox_splitRatio.Text = ratio.ToString("F3");

            this.CalculateSplitVentFlow();
        }

        private void UpdateInletFlow(double flow)
        {
            this.inletFlow = flow;
            this.lbl_inletFlow.Text = flow.ToString("F3");
            this.CalculatePurgeTime();
        }

        private void UpdateHoldup(double time)
        {
            this.holdupTime = time;
            this.lbl_holdupTime.Text = time.ToString("F2") + " " + i18N.minute;
        }

        /// <summary>
        /// Derives the ratio from the new vent flow; UpdateSplitRatio then rewrites the vent-flow
        /// text from that ratio.
        /// </summary>
        private void UpdateSplitVentFlow(double flow)
        {
            this.splitVentFlow = flow;
            this.CalculateFlowRatio();
        }

        private void UpdateInletTemp(double temp)
        {
            this.inletTemp = temp;
            this.CalculateInletFlow();
        }

        private void UpdatePurgeTime()
        {
            this.lbl_purgeTime.Text = this.purgeTime.ToString("F1") + " " + i18N.minute;
        }

        private void UpdateLinerVolume(double vol)
        {
            this.linerVolume = vol;
            this.CalculatePurgeTime();
        }
        #endregion //Text Box Update Methods
        #region Text Box Change Methods
        
        /// <summary>
        /// Runs on Leave and on Enter. Numbers are parsed with the current culture; a value outside
        /// 0 to 500, bounds included, restores the previous text without recalculating. Unparseable
        /// text clears the box and leaves the field unchanged.
        /// </summary>
        private void OnInletTempChange(object sender, EventArgs e)
        {
            double number;
            if (double.TryParse(this.tbox_inletTemp.Text, out number))
            {
                if (number < 0)
                    ((TextBox)sender).Text = this.inletTemp.ToString();
                else if (number > 500)
                    ((TextBox)sender).Text = this.inletTemp.ToString();
                else
                    this.UpdateInletTemp(number);
            }
            else
            {
                this.tbox_inletTemp.Clear();
            }
        }

        /// <summary>
        /// Same rules as OnInletTempChange, with an accepted range of 0 to 2000.
        /// </summary>
        private void OnSplitVentFlowChange(object sender, EventArgs e)
        {
            double number;
            if (double.TryParse(tbox_splitVentFlow.Text, out number))
            {
                if (number < 0)
                    ((TextBox)sender).Text = this.splitVentFlow.ToString();
                else if (number > 2000)
                    ((TextBox)sender).Text = this.splitVentFlow.ToString();
                else
                    this.UpdateSplitVentFlow(number);
            }
            else
            {
                this.tbox_splitVentFlow.Clear();
            }
        }

        /// <summary>
        /// Same rules, with an accepted range of 0 to 1000.
        /// </summary>
        private void OnSplitRatioChange(object sender, EventArgs e)
        {
            double number;
            if (double.TryParse(tbox_splitRatio.Text, out number))
            {
                if (number < 0)
                    ((TextBox)sender).Text = this.splitRatio.ToString();
                else if (number > 1000)
                    ((TextBox)sender).Text = this.splitRatio.ToString();
                else
                    this.UpdateSplitRatio(number);
            }
            else
            {
                this.tbox_splitRatio.Clear();
            }
        }

        /// <summary>
        /// Same rules, with an accepted range of 0 to 2000.
        /// </summary>
        private void OnLinerVolumeChange(object sender, EventArgs e)
        {
            double number;
            if (double.TryParse(tbox_linerVolume.Text, out number))
            {
                if (number < 0)
                    ((TextBox)sender).Text = this.linerVolume.ToString();
                else if (number > 2000)
                    ((TextBox)sender).Text = this.linerVolume.ToString();
                else
                    this.UpdateLinerVolume(number);
            }
            else
            {
                this.tbox_linerVolume.Clear();
            }
        }

        #endregion //Text Box Change Methods
        // updated the textbox values and recalulation is run
        // cases for which textbox was changed:
        private void ts_ValueChanged(object sender, EventArgs e)
        {
            // Senders that are not TrackScroll are ignored.
            TrackScroll ts = sender as TrackScroll;
            
            if (ts == null)
            {
                return;
            }

            // Recorded before any validation, so a rejected value still updates it.
            m_lastSender = ts;
            
            if (fileExists)
            {
                // A negative value is rejected by restoring the slider's previous value.
                if (ts.NumValue < 0)
                {
                    ts.NumValue = ts.PreviousValue;
                    return;
                }
                else
                {
                    // An unchanged value stops here, so no recalculation runs.
                    if (ts.NumValue == ts.PreviousValue)
                    {
                        return;
                    }
                    else
                    {
                        // scroll bar for length has changed
                        if (ts.Name == "ts_length")
                        {
                            this.UpdateLengthFromScroll(ts.NumValue);
                            // SelectedIndex below 0 means no gas is selected; the error is shown
                            // only when none is already set, and the new length stays stored for
                            // the next recalculation.
                            if (this.cb_gas.SelectedIndex < 0)
                            {
                                // no error currently displayed?
                                if (string.IsNullOrEmpty(this.err_addGas.GetError(this.cb_gas)))
                                {
                                    this.ShowNoGasError();
                                }
                            }
                            else
                            {
                                this.CalculateFVHFI();
                            }
                        }
                        // scroll bar for diameter has changed
                        else if (ts.Name == "ts_diam")
                        {
                            this.UpdateDiameterFromScroll(ts.NumValue);
                            if (this.cb_gas.SelectedIndex < 0)
                            {
                                // no error currently displayed?
                                if (string.IsNullOrEmpty(this.err_addGas.GetError(this.cb_gas)))
                                {
                                    this.ShowNoGasError();
                                }
                            }
                            else
                            {
                                this.CalculateFVHFI();
                            }
                            
                        }
                        // scroll bar for film has changed
                        else if (ts.Name == "ts_film")
                        {
                            this.UpdateFilmThicknessFromScroll(ts.NumValue);
                            // Copies idRaw back into id, so id returns to the last ts_diam value.
                            this.UpdateDiameterFromScroll(this.idRaw);

                            if (this.cb_gas.SelectedIndex < 0)
                            {
                                // no error currently displayed?
                                if (this.err_addGas.GetError(this.cb_gas) == "")
                                {
                                    this.ShowNoGasError();
                                }
                            }
                            else
                            {
                                this.CalculateFVHFI();
                            }
                            
                        }
                        // scroll bar for temp has changed
                        else if (ts.Name == "ts_temp")
                        {
                            this.UpdateTempFromScroll(ts.NumValue);
                            if (this.cb_gas.SelectedIndex < 0)
                            {
                                // no error currently displayed?
                                if (this.err_addGas.GetError(this.cb_gas) == "")
                                {
                                    this.ShowNoGasError();
                                }
                            }
                            else
                            {
                                this.CalculateFVHFI();
                            }
                        }
                        // scroll bar for pressure has changed
                        else if (ts.Name == "ts_inletPres")
                        {
                            this.UpdateInletPressureFromScroll(ts.NumValue);
                            if (this.cb_gas.SelectedIndex < 0)
                            {
                                // no error currently displayed?
                                if (this.err_addGas.GetError(this.cb_gas) == "")
                                {
                                    this.ShowNoGasError();
                                }
                            }
                            else
                            {
                                this.CalculateFVHFI();
                            }
                        }
                        // scroll bar for outlet pressure has changed
                        else if (ts.Name == "ts_outletPres")
                        {
                            this.UpdateOutletPressureFromScroll(ts.NumValue);
                            if (this.cb_gas.SelectedIndex < 0)
                            {
                                // no error currently displayed?
                                if (this.err_addGas.GetError(this.cb_gas) == "")
                                {
                                    this.ShowNoGasError();
                                }
                            }
                            else
                            {
                                this.CalculateFVHFI();
                            }
                        }
                        // scroll bar for velocity has changed
                        else if (ts.Name == "ts_velocity")
                        {
                            this.UpdateVelocityFromScroll(ts.NumValue);
                            if (this.cb_gas.SelectedIndex < 0)
                            {
                                if (string.IsNullOrEmpty(this.err_addGas.GetError(this.cb_gas)))
                                {
                                    this.ShowNoGasError();
                                }
                            }
                            else
                            {
                                // Velocity is the input here: pressure is solved from it first,
                                // then flow and the values that depend on flow; velocity itself is
                                // not recomputed.
                                this.pressureFromVelocity = true;

                                this.CalculatePressure();
                                this.CalculateFlow();
                                this.CalculateHoldup();
                                this.CalculateFlowRatio();
                                this.CalculateInletFlow();
                                this.CalculatePurgeTime();
                            }
                        }
                        // scroll bar for flow has changed
                        else if(ts.Name == "ts_outletFlow")
                        {
                            this.UpdateFlowFromScroll(ts.NumValue);
                            if (this.cb_gas.SelectedIndex < 0)
                            {
                                // no error currently displayed?
                                if (string.IsNullOrEmpty(this.err_addGas.GetError(this.cb_gas)))
                                {
                                    this.ShowNoGasError();
                                }
                            }
                            else
                            {                                
                                // Flow is the input here: inlet pressure is solved from it, and
                                // velocity then comes from FlowEngine or from the AQM result.
                                this.CalculatePressure();
                                if (Bus == default(AqmBusType))
                                {
                                    this.CalculateVelocity();
                                }
                                else
                                {
                                    UpdateVelocity(Pneumatics.column1_linear_velocity);
                                }
                                this.CalculateHoldup();
                                this.CalculateFlowRatio();
                                this.CalculateInletFlow();
                                this.CalculatePurgeTime();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter runs the same validation as leaving the box; the other KeyPress handlers below do
        /// the same for their boxes.
        /// </summary>
        private void tbox_inletTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                this.OnInletTempChange(sender, EventArgs.Empty);
        }

        private void tbox_splitVentFlow_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                this.OnSplitVentFlowChange(sender, EventArgs.Empty);
        }

        private void tbox_splitRatio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                this.OnSplitRatioChange(sender, EventArgs.Empty);
        }

        private void tbox_linerVolume_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                this.OnLinerVolumeChange(sender, EventArgs.Empty);
        }

        private void ts_length_MouseUp(object sender, MouseEventArgs e)
        {
            this.ts_length.NumValue = this.ts_length.NumValue;
        }

        #endregion // Event Handlers

        #region Public Interface
        /// <summary>
        /// Copies the parent's font, so the control must already have a parent. In AQM mode the
        /// velocity slider is disabled and a VAC connection locks the outlet options. outletFlow is
        /// seeded from Pneumatics and inlet pressure is solved from it before the full
        /// recalculation, so CalculateFlow starts from pressures that match the host's flow.
        /// </summary>
        private void PressureFlowCalc_Load(object sender, EventArgs e)
        {
            this.Font = this.Parent.Font;
            FlowEngine.ViscositySelection = FlowEngine.ViscositySelections.IQ;

            if (Bus != default(AqmBusType))
            {                
                ts_velocity.Enabled = false;

                if (this.OutletConnection == this.VAC)
                {
                    pnlPoutOptions.Enabled = false;
                    ts_outletPres.Enabled = false;
                }

                outletFlow = Pneumatics.column1_flow;

                CalculatePressure();
                this.CalculateFVHFI();
            }
            else
            {
                this.CalculateFVHFI();
            }
        }

        #region Public Get/Set
        
        /// <summary>
        /// Hiding the unit radios shows lblPressureUnits in their place; the PressureUnits setter
        /// writes that label's text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PressureUnitsControlDisplayed
        {
            get { return this.rb_bar.Visible; }
            set
            {
                this.panelControl1.Visible = value;
                this.rb_bar.Visible = value;
                this.rb_kpa.Visible = value;
                this.rb_psi.Visible = value;

                if (value)
                    this.lblPressureUnits.Visible = false;
                else
                    this.lblPressureUnits.Visible = true;
            }
        }

        /// <summary>
        /// The getter returns PSI when neither the kPa nor the bar radio is checked. The setter
        /// checks a radio, and the CheckedChanged events of that radio and the one it replaces
        /// drive OutletPressureUnit_Change, which converts the stored pressures. A value that is
        /// already checked raises no event, and enum values outside the three cases are ignored.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EPressureUnits PressureUnits
        {
            get
            {
                if (this.rb_kpa.Checked)
                    return EPressureUnits.KPA;
                else if (this.rb_bar.Checked)
                    return EPressureUnits.BAR;
                else return EPressureUnits.PSI;
            }
            set
            {
                switch (value)
                {
                    case EPressureUnits.KPA:
                        this.lblPressureUnits.Text = i18N.KPA;
                        this.rb_kpa.Checked = true;
                        break;
                    case EPressureUnits.PSI:
                        this.lblPressureUnits.Text = i18N.PSI;
                        this.rb_psi.Checked = true;
                        break;
                    case EPressureUnits.BAR:
                        this.lblPressureUnits.Text = i18N.BAR;
                        this.rb_bar.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// The column setters update the field and the slider without an event and run no
        /// calculation; the host must trigger a recalculation afterwards, for example through
        /// CarrierGas or Load.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ColumnLength
        {
            get { return this.length; }
            set { this.UpdateLength(value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ColumnDiameter
        {
            get { return this.id; }
            set { this.UpdateDiameter(value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ColumnFilmThickness
        {
            get { return this.filmThickness; }
            set { this.UpdateFilmThickness(value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double OvenTemperature
        {
            get { return this.temperature; }
            set { this.UpdateTemp(value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double InletPressure
        {
            get { return this.inletPressure; }
            set
            {
                this.UpdateInletPressure(value);
            }
        }

        /// <summary>
        /// Writes the field and the slider directly through NumValueNoEvent instead of calling
        /// UpdateOutletPressure.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double OutletPressure
        {
            get { return this.outletPressure; }
            set
            {
                this.outletPressure = value;
                this.ts_outletPres.NumValueNoEvent = value;
            }
        }

        /// <summary>
        /// Writes the text with three decimals and recalculates inlet flow and purge time; there is
        /// no range check here, unlike the text box.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double InletTemperature
        {
            get { return this.inletTemp; }
            set
            {
                this.tbox_inletTemp.Text = value.ToString("F3");
                this.UpdateInletTemp(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double LinerVolume
        {
            get { return this.linerVolume; }
            set
            {
                this.tbox_linerVolume.Text = value.ToString("F3");
                this.UpdateLinerVolume(value);
            }
        }

        /// <summary>
        /// Falls back to the first item when nothing is selected, then matches the localized names
        /// by substring in the order hydrogen, helium, nitrogen, argon.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GasType CarrierGas
        {
            get
            {
                string selected = cb_gas.GetItemText(cb_gas.SelectedItem ?? cb_gas.Items[0]);
                if (selected.Contains(Properties.Resources.gas_hydrogen))
                {
                    return GasType.H2;
                }
                else if (selected.Contains(Properties.Resources.gas_helium))
                {
                    return GasType.He;
                }
                else if (selected.Contains(Properties.Resources.gas_nitrogen))
                {
                    return GasType.N2;
                }
                else if (selected.Contains(Properties.Resources.gas_argon))
                {
                    // Argon maps to GasType.ArMe.
                    return GasType.ArMe;
                }
                else
                {
                    return GasType.Unknown;
                }
            }
            // Selects the combo item by its localized name. Setting it in code does not raise
            // SelectionChangeCommitted, so this setter refreshes the flow-limit labels and
            // recalculates itself. GasType values other than the four listed leave everything
            // unchanged.
            set
            {
                string selection;
                switch (value)
                {
                    case GasType.He:
                        selection = Properties.Resources.gas_helium;
                        this.cb_gas.SelectedItem = selection;
                        this.label16.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MinFlowRate.ToString();
                        this.label17.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MaxFlowRate.ToString();
                        this.CalculateFVHFI();
                        break;
                    case GasType.H2:
                        selection = Properties.Resources.gas_hydrogen;
                        this.cb_gas.SelectedItem = selection;
                        this.label16.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MinFlowRate.ToString();
                        this.label17.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MaxFlowRate.ToString();
                        this.CalculateFVHFI();
                        break;
                    case GasType.N2:
                        selection = Properties.Resources.gas_nitrogen;
                        this.cb_gas.SelectedItem = selection;
                        this.label16.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MinFlowRate.ToString();
                        this.label17.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MaxFlowRate.ToString();
                        this.CalculateFVHFI();
                        break;
                    case GasType.ArMe:
                        selection = Properties.Resources.gas_argon;
                        this.cb_gas.SelectedItem = selection;
                        this.label16.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MinFlowRate.ToString();
                        this.label17.Text = this.gasArray.Values[this.cb_gas.SelectedIndex].MaxFlowRate.ToString();
                        this.CalculateFVHFI();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The getter reads the radios. In the setter, values other than 1, 2 and 3 fall back to
        /// ONE; checking a radio also raises outletPressureType_Change, and UpdatePressureType then
        /// applies the type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int OutletConnection
        {
            get
            {
                return this.TypeRadioCheck();
            }
            set
            {
                switch (value)
                {
                    case 1: // ONE:
                        this.outletPressureType = this.ONE;
                        this.rb_one.Checked = true;
                        break;
                    case 2: // VAC:
                        this.outletPressureType = this.VAC;
                        this.rb_vac.Checked = true;
                        break;
                    case 3: // AMB:
                        this.outletPressureType = this.AMB;
                        this.rb_amb.Checked = true;
                        break;
                    default:
                        this.outletPressureType = this.ONE;
                        this.rb_one.Checked = true;
                        break;
                }

                this.UpdatePressureType();
            }
        }
        #endregion // Public Get/Set

        #endregion // Public Interface
    }
}
