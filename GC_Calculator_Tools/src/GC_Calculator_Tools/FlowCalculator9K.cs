/*
 * Hosts a form for entering GC pneumatic setpoints, zone temperatures and trap or column
 * dimensions, then runs FlowCalculations and appends the input and output to a read-only log box.
 * Pressures are shown as gage values, and Pneum adds or subtracts FlowEngine.PNTP to move between
 * them and absolute raw values. Temperatures go from the setpoint controls, as flat AqmRamp
 * values, through ThermalCalculations and are written back. Lengths are stored in the grid in
 * metres and turned into centimetres for the engine. The constructor must fill the combo items and
 * grid rows in ConfigureUI before InitUI selects values in them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.Aqm.FlowCalculations;
using u = Agilent.Analytical.UIShared.Units;

namespace GC_Calculator_Tools
{
    public partial class FlowCalculator9K : UserControl
    {
        #region Public methods

        //outer job of ShowUI is to set a good, visible location for the form
		public static AqmPneumaticSetpoints ShowUI (AqmPneumaticSetpoints pneum = null, AqmPneumaticCalculationType calcType = AqmPneumaticCalculationType.pressure_pressure, AqmFlowTemperatures tempC = null, AqmPneumaticDimensions[] dims = null, AqmBusType busType = AqmBusType.D1_postcolumn_backflush, AqmGasType gasType = AqmGasType.He, AqmDetType[] dets = null)
		{
			// Stays null only if construction throws; otherwise it takes the pressures and column
			// flows left on screen, however the dialog is closed.
			AqmPneumaticSetpoints output = null;
            using (Form f = new Form() { Text = Properties.Resources.title_FlowCalc, AutoSize = true, FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = false, MinimizeBox = false })
            {
                // The control is built before it is added to the form, so it has no parent Form
                // during its own constructor.
                FlowCalculator9K fc = new FlowCalculator9K(pneum, calcType, tempC, dims, busType, gasType, dets);
                f.Controls.Add(fc);
                // Unit selection is locked in the dialog because changing it sets the shared
                // Units.Notifier.CurrentUnits.
                fc.cboPUnits.Enabled = false;
                f.ShowDialog();
                // Read after ShowDialog returns but inside the using block, while the control
                // still exists.
                output = fc.Pneum;
            }
            return output;
		}

        #endregion

        #region Constructor

		/// <summary>
		/// The parameters are optional, and InitUI supplies defaults for null detectors, dimensions
		/// and temperatures.
		/// </summary>
		public FlowCalculator9K(AqmPneumaticSetpoints pneum = null, AqmPneumaticCalculationType calcType = AqmPneumaticCalculationType.pressure_pressure, AqmFlowTemperatures tempC = null, AqmPneumaticDimensions[] dims = null, AqmBusType busType = AqmBusType.D1_postcolumn_backflush, AqmGasType gasType = AqmGasType.He, AqmDetType[] dets = null)
		{
			InitializeComponent();

			// Styling runs before StyleSPActs, which copies this control's BackColor onto each
			// setpoint control.
			Lucid.SetBackground(new Control[] { this, txtOutput });
			Lucid.SetControlFont(this);
			Lucid.SetAppearance(dgvFlowPathDims);
			Lucid.SetAppearance(new ComboBox[] { cboGas, cboDet1, cboDet2, cboBusType, cboPUnits });
			Lucid.SetAppearance(new ButtonBase[] { chkFSE, btnCalculate, btnDetails });
			Lucid.SetAppearance(txtOutput);

			StyleSPActs(spAllTemperatures, spCol1ConnT, spCol2ConnT, spColumnT, spDet1HeaterT, spDet1P, spDet1TailT,
				spDet2BusT, spDet2HeaterT, spDet2P, spDet2TailT, spEpcP, spInletP, spInletT, spLittleBusT, spMainBusT, spTrapT);

			// Runs after every SetpointAndActual is styled and before any value is set through
			// qtyP.
			qtyP.StartupBinding();

			ConfigureUI();
			// InitUI selects combo text by item name, so it depends on ConfigureUI having added
			// those items first.
			InitUI(pneum, calcType, tempC, dims, busType, gasType, dets);

			// When pneum is null the setter returns at once and keeps InitUI's defaults. Otherwise
			// it overwrites the four pressure setpoints and both column flows that InitUI just
			// set.
			Pneum = pneum;

            // Set before the CheckedChanged handler is attached, so this first change does not run
            // EvaluateTemps.
            chkFSE.Checked = true;
			chkFSE.CheckedChanged += EvaluateTemps;
            spColumnT.Validated += EvaluateTemps;

            btnCalculate.Click += btnCalculate_Click;
            btnDetails.Click += btnDetails_Click;
            // Double-clicking the log is the only way to empty it, because both buttons only
            // append.
            txtOutput.DoubleClick += (s, e) => txtOutput.Clear();
		}

		// These SetpointAndActual should not look like the default. This tames them, trimming away graphic excesses and inheriting the control background.
		private void StyleSPActs (params SetpointAndActual[] spActs)
		{
			foreach (SetpointAndActual spAct in spActs)
			{
				spAct.AutoScaleMode = AutoScaleMode.Inherit;
				// Copies the parent's color at call time, so it depends on Lucid.SetBackground
				// having run first.
				spAct.BackColor = BackColor;
				spAct.SetpointTextBox.BorderStyle = BorderStyle.FixedSingle;
				spAct.SetpointTextBox.Parent.Margin = new Padding(0);	// this one parent directly supports the SetpointTextBox
				spAct.SetpointTextBox.Margin = new Padding(1, 4, 1, 0);	// This box, floating in a larger PaintableControl, only needs a bit of space above it.
			}
		}

		private void EvaluateTemps (object sender, EventArgs e)
		{
			// Unchecking FSE disables the connector and bus temperatures, yet they are still
			// passed to the thermal calculation.
			flpFseTemps.Enabled = chkFSE.Checked;

			// Runs the temperatures on screen through ThermalCalculations as constant ramps and
			// writes the results back at time 0. It is triggered by the FSE box, by leaving the
			// column field, by the All Temperatures field and at the start of each calculation.
			var tr = new ThermalCalculations();
			var TC = GetInputTemperatures();
			var tp = GetThermalParameters(TC);
			var tpCalc = tr.CalculateThermalParameters(tp, chkFSE.Checked);
			var TCup = GetFlowTemperatures(tpCalc);

			SetInputTemperatures(TCup);
		}

        #endregion

		/// <summary>
		/// The getter builds a new object on each call, so changes to the returned value never
		/// reach the screen.
		/// </summary>
		public AqmPneumaticSetpoints Pneum // Getting: reads the UI elements. Setting: sets the UI elements
		{
			get
			{
				// Gage setpoints become absolute pressures: a gage setpoint of 0 gives exactly
				// FlowEngine.PNTP. Flows come from grid rows 1 and 2, because row 0 is the trap
				// and has no flow.
				var tgr = new AqmPneumaticSetpoints
				{
					column1_flow = qtyP.GetDGRawValue(FColumn, 1),
					column2_flow = qtyP.GetDGRawValue(FColumn, 2),
					d1_pressure = spDet1P.Setpoint + FlowEngine.PNTP,
					d2_pressure = spDet2P.Setpoint + FlowEngine.PNTP,
					epc_pressure = spEpcP.Setpoint + FlowEngine.PNTP,
					inlet_pressure = spInletP.Setpoint + FlowEngine.PNTP,
				};
				return tgr;
			}
			set
			{
				// A null value leaves every control unchanged.
				if (value == null)
				{
					return;
				}
				qtyP.SetDGRawValue(FColumn, 1, value.column1_flow);
				qtyP.SetDGRawValue(FColumn, 2, value.column2_flow);
				// Inverse of the getter. An absolute pressure equal to FlowEngine.PNTP shows as a
				// gage setpoint of 0.
				spDet1P.Setpoint = value.d1_pressure - FlowEngine.PNTP;
				spDet2P.Setpoint = value.d2_pressure - FlowEngine.PNTP;
				spEpcP.Setpoint = value.epc_pressure - FlowEngine.PNTP;
				spInletP.Setpoint = value.inlet_pressure - FlowEngine.PNTP;

			}
		}

		private void btnDetails_Click (object sender, EventArgs e)
		{
			var str = new StringBuilder();
			str.AppendLine("TEMPERATURES, C");
			// Index 0 is the line break. Indexes 1 to 12 are the current temperature setpoints, in
			// the order of the labels.
			str.AppendFormat(
				"    Inl={1}; Trap={2}; Col={3}; CC1={4}; CC2={5}; MnBus={6};{0}" +
				"    LtlBus={7}; D1Htr= {8}; D1Tail={9}; D2Bus= {10}; D2Htr= {11}; D2Tail={12}{0}",
				Environment.NewLine, spInletT.Setpoint, spTrapT.Setpoint, spColumnT.Setpoint, spCol1ConnT.Setpoint, spCol2ConnT.Setpoint, spMainBusT.Setpoint, spLittleBusT.Setpoint,
				spDet1HeaterT.Setpoint, spDet1TailT.Setpoint, spDet2BusT.Setpoint, spDet2HeaterT.Setpoint, spDet2TailT.Setpoint);
			str.AppendLine("DIMENSIONS");
			// Rows 0, 1 and 2 of the grid are trap, column 1 and column 2. Each is printed as
			// length x diameter x film thickness.
			str.AppendFormat("    Trap: {1} x {2} x {3}{0}    Column 1: {4} x {5} x {6}{0}    Column 2: {7} x {8} x {9}{0}",
				Environment.NewLine, u.LongLengthUnits.FormatDisplay(qtyP.GetDGRawValue(LColumn, 0), true),
				u.ShortLengthUnits.FormatDisplay(qtyP.GetDGRawValue(DColumn, 0), true), u.ShortLengthUnits.FormatDisplay(qtyP.GetDGRawValue(tColumn, 0), true),
				u.LongLengthUnits.FormatDisplay(qtyP.GetDGRawValue(LColumn, 1), true), u.ShortLengthUnits.FormatDisplay(qtyP.GetDGRawValue(DColumn, 1), true),
				u.ShortLengthUnits.FormatDisplay(qtyP.GetDGRawValue(tColumn, 1), true), u.LongLengthUnits.FormatDisplay(qtyP.GetDGRawValue(LColumn, 2), true),
				u.ShortLengthUnits.FormatDisplay(qtyP.GetDGRawValue(DColumn, 2), true), u.ShortLengthUnits.FormatDisplay(qtyP.GetDGRawValue(tColumn, 2), true));

			txtOutput.AppendText(str.ToString());
		}

		private void btnCalculate_Click (object sender, EventArgs e)
		{
			// Pressures and flows are taken before EvaluateTemps, and they are logged as INPUT
			// even after Pneum is replaced below.
			var inP = Pneum;
			EvaluateTemps(sender, e);
			// Read after EvaluateTemps, so the engine gets the temperatures that
			// ThermalCalculations adjusted, converted to Kelvin.
			var temp = CtoKelvin(GetInputTemperatures());

			var fc = new FlowCalculations();
			// Combo text that does not parse becomes the enum default through GetEnum. Dimensions
			// go in as length, diameter and thickness for trap, then column 1, then column 2, all
			// in centimetres.
			fc.Init(GetEnum<AqmBusType>(cboBusType), GetEnum<AqmDetType>(cboDet1), GetEnum<AqmDetType>(cboDet2),
				GetCmLengths(LColumn, 0), GetCmLengths(DColumn, 0), GetCmLengths(tColumn, 0),
				GetCmLengths(LColumn, 1), GetCmLengths(DColumn, 1), GetCmLengths(tColumn, 1),
				GetCmLengths(LColumn, 2), GetCmLengths(DColumn, 2), GetCmLengths(tColumn, 2));

			var outP = fc.CalculateFlows(inP, GetEnum<AqmPneumaticCalculationType>(cboMode), GetEnum<AqmGasType>(cboGas), temp);
			// The result replaces the on-screen pressures and column flows even when outP.valid is
			// false.
			Pneum = outP;	// Display updated pressures

			string cond = string.Format("{0}: {1} for {2}; D1 is {3}; D2 is {4}", cboBusType.Text.ToUpper(), cboMode.Text, cboGas.Text, cboDet1.Text, cboDet2.Text);

			var str = new StringBuilder();
			// A failed calculation is still logged in full, with a warning line placed first.
			if (!outP.valid)
			{
				str.AppendLine("!!CALCULATION FAILED!!");
			}
			str.AppendLine(cond).AppendLine("INPUT").AppendLine(ShowPneumatics(inP)).AppendLine("OUTPUT").AppendLine(ShowPneumatics(outP));
			txtOutput.AppendText(str.ToString());
		}

		private double GetCmLengths (DataGridViewColumn dgc, int row)
		{
			// Grid raw values are in metres. For example, 0.791 gives 79.1 cm, and a diameter of
			// 0.00025 gives 0.025 cm.
			return 100 * qtyP.GetDGRawValue(dgc, row);
		}

		private string ShowP (double rawAbsP)
		{
			// Expects an absolute pressure and shows it as gage by subtracting FlowEngine.PNTP.
			return Units.RawToFormat(rawAbsP - FlowEngine.PNTP, UnitsTypes.Pressure);
		}

		private string ShowF (double rawF)
		{
			return Units.RawToFormat(rawF, UnitsTypes.Flow);
		}

		private string ShowPneumatics (AqmPneumaticSetpoints pneum)
		{
			// Index 0 is the line break. Holdup times and velocities are printed with default
			// number formatting and no units.
			return string.Format("Gage P: In = {1}; EPC = {2}; D1 = {3}; D2 = {4}" +
				"{0}Flows: Col1 = {5}; Col2 = {6}; EpcF = {7}{0}Flows: D1 = {8}; D2 = {9}" +
				"{0}Holdup, Vel: Col1 = {10}, {11}; Col2 = {12}, {13}{0}             D1 = {14}; D2 = {15}{0}",
				Environment.NewLine, ShowP(pneum.inlet_pressure), ShowP(pneum.epc_pressure), ShowP(pneum.d1_pressure), ShowP(pneum.d2_pressure),
				ShowF(pneum.column1_flow), ShowF(pneum.column2_flow), ShowF(pneum.epc_flow), ShowF(pneum.d1_flow), ShowF(pneum.d2_flow),
				pneum.column1_holdup_time, pneum.column1_linear_velocity, pneum.column2_holdup_time, pneum.column2_linear_velocity, pneum.d1_holdup_time, pneum.d2_holdup_time);
		}

        // Call this method in the constructor before InitUI()
        private void ConfigureUI ()
        {
            // Items are the enum member names, so GetEnum can parse the selected text straight
            // back.
            cboBusType.Items.AddRange(Enum.GetNames(typeof(AqmBusType)));
            cboMode.Items.AddRange(Enum.GetNames(typeof(AqmPneumaticCalculationType)));
            cboGas.Items.AddRange(Enum.GetNames(typeof(AqmGasType)));
            cboDet1.Items.AddRange(Enum.GetNames(typeof(AqmDetType)));
            cboDet2.Items.AddRange(Enum.GetNames(typeof(AqmDetType)));
            cboDet1.SelectionChangeCommitted += NewDetectorType;
            cboDet2.SelectionChangeCommitted += NewDetectorType;
            cboPUnits.Items.AddRange(Enum.GetNames(typeof(u.EPressureUnits)));
            cboPUnits.TextChanged += cboPUnits_TextChanged;
            // The grid has user add and delete turned off, so these three rows are fixed. Every
            // row and column index used elsewhere assumes this order.
            dgvFlowPathDims.Rows.Add(3);
            dgvFlowPathDims.Rows[0].HeaderCell.Value = "Trap";
            dgvFlowPathDims.Rows[1].HeaderCell.Value = "Column 1";
            dgvFlowPathDims.Rows[2].HeaderCell.Value = "Column 2";
            // The trap row has no flow. Its flow cell holds fixed text and is read-only, and
            // neither Pneum nor InitUI touches row 0 of FColumn.
            var cell = dgvFlowPathDims.Rows[0].Cells[FColumn.Index];
            cell.Value = "---";
            cell.ReadOnly = true;
            cell.Style.BackColor = SystemColors.Control;

            // Lets a gage setpoint go down to -PNTP, which Pneum turns into an absolute pressure
            // of 0.
            spDet1P.SetpointMinimum = -FlowEngine.PNTP;
            spDet2P.SetpointMinimum = -FlowEngine.PNTP;
            spEpcP.SetpointMinimum = -FlowEngine.PNTP;
            spInletP.SetpointMinimum = -FlowEngine.PNTP;

            // NaN marks the All Temperatures field as empty, showing the prompt text instead of a
            // number.
            spAllTemperatures.SetpointTextBox.Text = string.Empty;
			qtyP.SetAllowEmpty(spAllTemperatures.SetpointTextBox, true);
            qtyP.SetEmptyPrompt(spAllTemperatures.SetpointTextBox, "Set ALL T's");
            qtyP.SetRawValue(spAllTemperatures.SetpointTextBox, double.NaN);
            spAllTemperatures.Setpoint = double.NaN;
            spAllTemperatures.BackColor = spInletT.BackColor;
            spAllTemperatures.Validated += (s, e) =>
                {
                    double x = spAllTemperatures.Setpoint;
                    // An empty field changes nothing. Any number is copied into all twelve
                    // temperature setpoints, which are then passed through EvaluateTemps.
                    if (double.IsNaN(x))
                    {
                        return;
                    }
                    SetInputTemperatures(MakeFlowTemperatures(x));
                    EvaluateTemps(s, e);
                };

            // The assignment happens only when the container found at this point is a Form.
            if (this.GetContainerControl() is Form f)
            {
                f.AcceptButton = btnCalculate;
            }

            this.Click += (s, e) =>
                {
                    // Only a click with both Control and Shift held continues.
                    if (ModifierKeys != (Keys.Control | Keys.Shift))
                    {
                        return;
                    }
                    // Copies the display value of -PNTP in the current pressure units.
                    Clipboard.SetText(Units.RawToDisplay(-FlowEngine.PNTP, UnitsTypes.Pressure).ToString());
                };
        }

        private void NewDetectorType (object sender, EventArgs e)
        {
            var cbo = sender as ComboBox;
            // Only DET_MSDAux changes anything: that detector's pressure is set to -PNTP, which is
            // an absolute pressure of 0.
            if (GetEnum<AqmDetType>(cbo) != AqmDetType.DET_MSDAux)
            {
                return;
            }
            if (cbo == cboDet1)
            {
                spDet1P.Setpoint = -FlowEngine.PNTP;
            }
            else
            {
                spDet2P.Setpoint = -FlowEngine.PNTP;
            }
        }

        private void cboPUnits_TextChanged (object sender, EventArgs e)
        {
            // Changes the shared unit setting. Text that does not parse selects the enum default.
            Units.Notifier.CurrentUnits = GetEnum<Units.EPressureUnits>(cboPUnits);
        }

        private void InitUI (AqmPneumaticSetpoints pneum, AqmPneumaticCalculationType calcType, AqmFlowTemperatures tempC, AqmPneumaticDimensions[] dims, AqmBusType busType, AqmGasType gasType, AqmDetType[] dets)
        {
            cboBusType.Text = busType.ToString();
            cboMode.Text = calcType.ToString();
            cboGas.Text = gasType.ToString();
            // With fewer than two detectors given, detector 1 becomes NO_DET and detector 2 the
            // enum default.
            if (dets == null || dets.Length < 2)
            {
                dets = new[] { AqmDetType.NO_DET, default(AqmDetType) };
            }

            cboDet1.Text = dets[0].ToString();
            cboDet2.Text = dets[1].ToString();
            cboPUnits.Text = Units.Notifier.CurrentUnits.ToString();

            // With fewer than two dimension sets, trap and column 1 defaults are used and the
            // column 2 row is left as the grid had it.
            if (dims == null || dims.Length < 2)
            {
                dims = new AqmPneumaticDimensions[]
                {
                    new AqmPneumaticDimensions() { Length_cm = 79.1, Diameter_cm = 0.0547, FilmThickness_cm = 0 }, // Trap
                    new AqmPneumaticDimensions() { Length_cm = 3000.0, Diameter_cm = 0.025, FilmThickness_cm = 0.000025 }, // Column 1
                };
            }
            // Converts centimetres to the metre raw values of the grid: 79.1 cm becomes 0.791.
            qtyP.SetDGRawValue(LColumn, 0, dims[0].Length_cm / 100.0);
            qtyP.SetDGRawValue(DColumn, 0, dims[0].Diameter_cm / 100.0);
            qtyP.SetDGRawValue(tColumn, 0, dims[0].FilmThickness_cm / 100.0);
            qtyP.SetDGRawValue(LColumn, 1, dims[1].Length_cm / 100.0);
            qtyP.SetDGRawValue(DColumn, 1, dims[1].Diameter_cm / 100.0);
            qtyP.SetDGRawValue(tColumn, 1, dims[1].FilmThickness_cm / 100.0);
            // A third entry fills column 2, and entries past the third are ignored.
            if (dims.Length > 2)
            {
              qtyP.SetDGRawValue(LColumn, 2, dims[2].Length_cm / 100.0);
              qtyP.SetDGRawValue(DColumn, 2, dims[2].Diameter_cm / 100.0);
              qtyP.SetDGRawValue(tColumn, 2, dims[2].FilmThickness_cm / 100.0);
            }

            if (pneum == null)
            {
                // Without pneumatics, detector 1 shows gage 0 and the inlet shows a gage value
                // equal to FlowEngine.PNTP. The other setpoints keep their designer values.
                spDet1P.Setpoint = 0;
                spInletP.Setpoint = FlowEngine.PNTP;
            }
            else
            {
                spDet1P.Setpoint = (pneum.d1_pressure + FlowEngine.PNTP);
                spDet2P.Setpoint = (pneum.d2_pressure + FlowEngine.PNTP);
                spEpcP.Setpoint = (pneum.epc_pressure + FlowEngine.PNTP);
                spInletP.Setpoint = (pneum.inlet_pressure + FlowEngine.PNTP);
                qtyP.SetDGRawValue(FColumn, 1, pneum.column1_flow);
                qtyP.SetDGRawValue(FColumn, 2, pneum.column2_flow);
            }

            if (tempC == null)
            {
                // With no temperatures given, all twelve zones start at 250.
                const double tKK = 250;
                tempC = MakeFlowTemperatures(tKK);
            }
            SetInputTemperatures(tempC);
        }

        #region helpers

        private T GetEnum<T>(ComboBox cbo) where T : struct
        {
            // Empty or unknown text does not throw; it returns default(T).
            if (Enum.TryParse(cbo.Text, out T x))
            {
                return x;
            }
            return default;
        }

        private void SetInputTemperatures(AqmFlowTemperatures temps)
        {
            // Writes the same twelve fields that GetInputTemperatures reads. Other fields of
            // AqmFlowTemperatures are not shown anywhere.
            spColumnT.Setpoint = temps.COLUMN;
            spCol1ConnT.Setpoint = temps.COLUMN_CONNECTOR1;
            spCol2ConnT.Setpoint = temps.COLUMN_CONNECTOR2;
            spInletT.Setpoint = temps.INLET_PRT;
            spMainBusT.Setpoint = temps.MAIN_BUS;
            spLittleBusT.Setpoint = temps.LITTLE_BUS;
            spDet1TailT.Setpoint = temps.D1_TAIL;
            spDet1HeaterT.Setpoint = temps.D1_HEATER_A;
            spDet2BusT.Setpoint = temps.D2_BUS;
            spDet2TailT.Setpoint = temps.D2_TAIL_MSD_BUS;
            spDet2HeaterT.Setpoint = temps.D2_HEATER_MSD_TRANSFER_LINE;
            spTrapT.Setpoint = temps.TRAP;
        }

        private AqmFlowTemperatures MakeFlowTemperatures (double deg)
        {
            var TC = new AqmFlowTemperatures()
            {
                COLUMN = deg,
                COLUMN_CONNECTOR1 = deg,
                COLUMN_CONNECTOR2 = deg,
                D1_HEATER_A = deg,
                D1_TAIL = deg,
                D2_BUS = deg,
                D2_HEATER_MSD_TRANSFER_LINE = deg,
                D2_TAIL_MSD_BUS = deg,
                INLET_PRT = deg,
                LITTLE_BUS = deg,
                MAIN_BUS = deg,
                TRAP = deg
            };
            return TC;
        }

        /// <summary>
        /// Returns a new object on each call, so CtoKelvin can change the result without touching
        /// the screen.
        /// </summary>
        private AqmFlowTemperatures GetInputTemperatures ()
        {
            var tgr = new AqmFlowTemperatures()
            {
                COLUMN = spColumnT.Setpoint,
                COLUMN_CONNECTOR1 = spCol1ConnT.Setpoint,
                COLUMN_CONNECTOR2 = spCol2ConnT.Setpoint,
                D1_HEATER_A = spDet1HeaterT.Setpoint,
                D1_TAIL = spDet1TailT.Setpoint,
                D2_BUS = spDet2BusT.Setpoint,
                D2_HEATER_MSD_TRANSFER_LINE = spDet2HeaterT.Setpoint,
                D2_TAIL_MSD_BUS = spDet2TailT.Setpoint,
                INLET_PRT = spInletT.Setpoint,
                LITTLE_BUS = spLittleBusT.Setpoint,
                MAIN_BUS = spMainBusT.Setpoint,
                TRAP = spTrapT.Setpoint
            };
            return tgr;
        }

        /// <summary>
        /// Changes the object passed in and returns that same object. It shifts the twelve fields
        /// filled by GetInputTemperatures by FlowEngine.TK.
        /// </summary>
        private AqmFlowTemperatures CtoKelvin (AqmFlowTemperatures temp)
        {
            temp.COLUMN += FlowEngine.TK;
            temp.COLUMN_CONNECTOR1 += FlowEngine.TK;
            temp.COLUMN_CONNECTOR2 += FlowEngine.TK;
            temp.D1_HEATER_A += FlowEngine.TK;
            temp.D1_TAIL += FlowEngine.TK;
            temp.D2_BUS += FlowEngine.TK;
            temp.D2_HEATER_MSD_TRANSFER_LINE += FlowEngine.TK;
            temp.D2_TAIL_MSD_BUS += FlowEngine.TK;
            temp.INLET_PRT += FlowEngine.TK;
            temp.LITTLE_BUS += FlowEngine.TK;
            temp.MAIN_BUS += FlowEngine.TK;
            temp.TRAP += FlowEngine.TK;
            return temp;
        }

        private AqmThermalParameters GetThermalParameters (AqmFlowTemperatures degC)
        {
            // The MSD bus and transfer ramps reuse the D2 tail and heater values. FPD, GSV/LSV and
            // inlet TC read fields that GetInputTemperatures does not set.
            var atp = new AqmThermalParameters()
            {
                Oven = MakeAqmRamp(degC.COLUMN),
                Column_Connector1 = MakeAqmRamp(degC.COLUMN_CONNECTOR1),
                Column_Connector2 = MakeAqmRamp(degC.COLUMN_CONNECTOR2),
                D1_Heater = MakeAqmRamp(degC.D1_HEATER_A),
                D1_Tail = MakeAqmRamp(degC.D1_TAIL),
                D2_Bus = MakeAqmRamp(degC.D2_BUS),
                D2_Heater = MakeAqmRamp(degC.D2_HEATER_MSD_TRANSFER_LINE),
                D2_Tail = MakeAqmRamp(degC.D2_TAIL_MSD_BUS),
                FPD_Emission_Block = MakeAqmRamp(degC.FPD_EMISSION_BLOCK),
                GSV_LSV_Aux = MakeAqmRamp(degC.GSV_LSV_AUX_ZONE),
                Inlet = MakeAqmRamp(degC.INLET_TC),
                InletPRT = MakeAqmRamp(degC.INLET_PRT),
                Little_Bus = MakeAqmRamp(degC.LITTLE_BUS),
                Main_Bus = MakeAqmRamp(degC.MAIN_BUS),
                MSD_Bus = MakeAqmRamp(degC.D2_TAIL_MSD_BUS),
                MSD_Transfer = MakeAqmRamp(degC.D2_HEATER_MSD_TRANSFER_LINE),
                Trap = MakeAqmRamp(degC.TRAP),
            };
			return atp;
        }

        private AqmRamp MakeAqmRamp (double TC)
        {
            // A flat ramp: there are no table lines and the initial and post-run values are equal,
            // so GetAqmRampValue returns TC at every time.
            var ramp = new AqmRamp()
            {
                InitialTime = 0.0,
                InitialValue = TC,
                PostRunTime = 0.0,
                PostRunValue = TC,
                Table = new AqmRampLine[0],
                ZoneOn = true,
            };
			return ramp;
        }

        /// <summary>
        /// Reads each zone at the given time, which is 0 for every call in this control.
        /// </summary>
        private AqmFlowTemperatures GetFlowTemperatures (AqmThermalParameters tRamps, double time = 0)
        {
            var tgr = new AqmFlowTemperatures()
            {
                COLUMN = GetAqmRampValue(tRamps.Oven, time),
                COLUMN_CONNECTOR1 = GetAqmRampValue(tRamps.Column_Connector1, time),
                COLUMN_CONNECTOR2 = GetAqmRampValue(tRamps.Column_Connector2, time),
                D1_HEATER_A = GetAqmRampValue(tRamps.D1_Heater, time),
                D1_TAIL = GetAqmRampValue(tRamps.D1_Tail, time),
                D2_BUS = GetAqmRampValue(tRamps.D2_Bus, time),
                D2_HEATER_MSD_TRANSFER_LINE = GetAqmRampValue(tRamps.D2_Heater, time),
                D2_TAIL_MSD_BUS = GetAqmRampValue(tRamps.D2_Tail, time),
                INLET_PRT = GetAqmRampValue(tRamps.InletPRT, time),
                LITTLE_BUS = GetAqmRampValue(tRamps.Little_Bus, time),
                MAIN_BUS = GetAqmRampValue(tRamps.Main_Bus, time),
				TRAP = GetAqmRampValue(tRamps.Trap, time)
            };
            return tgr;
        }

        private double GetAqmRampValue(AqmRamp ramp, double time = 0.0)
        {
            // A negative time returns the post-run value. A time at or before the start, or an
            // empty table, returns the initial value. Otherwise the first table line's final value
            // is returned, so time 5 with InitialTime 0 and one line gives that line's FinalValue.
            if (time < 0.0)
		    {
			    return ramp.PostRunValue;
		    }
		    if (time <= ramp.InitialTime || ramp.Table.Length == 0)
            {
			    return ramp.InitialValue;
            }
            return ramp.Table[0].FinalValue;
        }
        #endregion
    }
}
