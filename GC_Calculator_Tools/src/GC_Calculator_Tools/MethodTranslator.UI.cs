using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;

namespace GC_Calculator_Tools
{
    /// <summary>
    /// Translates a GC method to another column, carrier gas or speed: the original method (left)
    /// and the translated one (right). The mode sets how the translated inlet pressure is found:
    /// None from the speed gain typed in, Translate keeping the flow per column diameter, Efficiency
    /// at the flow of best efficiency and FastAnalysis at the flow of least time per plate. The oven
    /// program is scaled by the speed gain (rates times it, times divided by it).
    /// </summary>
    public partial class MethodTranslator : UserControl
    {
        private readonly ComponentResourceManager resources = new ComponentResourceManager(typeof(MethodTranslator));
        private readonly ModelUI original;
        private readonly ModelUI translated;
        private bool updating = true;

        public MethodTranslator()
        {
            InitializeComponent();
            Lucid.SetControlFont(this);
            Lucid.SetBackground(this);
            Lucid.SetAppearance(dgv_orig, Lucid.AgWindow);
            Lucid.SetAppearance(dgv_new, Lucid.AgWindow);
            Lucid.SetAppearance(cb_origGas, cb_newGas, cb_origOutlet, cb_newOutlet, btn_print);

            original = new ModelUI
            {
                ctrlSpeedGain = vb_speedGain, ctrlGas = cb_origGas, ctrlLength = vb_origLength, ctrlDiam = vb_origDiam,
                ctrlFT = vb_origFilm, ctrlPhase = vb_origPhase, ctrlColumnCapacity = vb_origCapacity, ctrlPin = vb_origPin,
                ctrlFlow = vb_origFlow, ctrlVelocityAvg = vb_origVelocity, ctrlPoutType = cb_origOutlet, ctrlPout = vb_origPout,
                ctrlVelocityOut = vb_origOutletVelocity, ctrlHoldup = vb_origHoldup, dgvTemperatureProgram = dgv_orig,
                ctrlTotalRunTime = vb_origRunTime,
            };
            translated = new ModelUI
            {
                ctrlSpeedGain = vb_speedGain, ctrlGas = cb_newGas, ctrlLength = vb_newLength, ctrlDiam = vb_newDiam,
                ctrlFT = vb_newFilm, ctrlPhase = vb_newPhase, ctrlColumnCapacity = vb_newCapacity, ctrlPin = vb_newPin,
                ctrlFlow = vb_newFlow, ctrlVelocityAvg = vb_newVelocity, ctrlPoutType = cb_newOutlet, ctrlPout = vb_newPout,
                ctrlVelocityOut = vb_newOutletVelocity, ctrlHoldup = vb_newHoldup, dgvTemperatureProgram = dgv_new,
                ctrlTotalRunTime = vb_newRunTime,
            };
            foreach (ModelUI model in new[] { original, translated })
            {
                model.ctrlGas.Items.AddRange(new object[] {
                    Properties.Resources.gas_helium, Properties.Resources.gas_hydrogen,
                    Properties.Resources.gas_nitrogen, Properties.Resources.gas_argon });
                model.ctrlGas.SelectedIndex = 0;
                model.ctrlPoutType.Items.AddRange(new object[] {
                    new PoutFixedComboBoxItem(PoutFixedType.Vacuum, resources.GetString("PoutVacuum")),
                    new PoutFixedComboBoxItem(PoutFixedType.One, resources.GetString("PoutOne")),
                    new PoutFixedComboBoxItem(PoutFixedType.Other, resources.GetString("PoutOther")) });
                model.ctrlPoutType.SelectedIndex = 1;
                model.ctrlPout.Value = FlowEngine.PNTP;
                model.dgvTemperatureProgram.DefaultCellStyle.DataSourceNullValue = null;
                model.dgvTemperatureProgram.DefaultCellStyle.Format = "G5";
            }
            SetDefaultValues();
            vb_speedGain.ReadOnly = SelectedMode != Mode.None;
            updating = false;
            Calculate(original, vb_origPin);
        }

        /// <summary>
        /// A 30 m x 250 um x 0.25 um column in helium at 100 kPa, 50 C for 1 min then 10 C/min to
        /// 300 C for 5 min, translated to 20 m x 180 um x 0.18 um (the same phase ratio).
        /// </summary>
        private void SetDefaultValues()
        {
            vb_origLength.Value = 30;
            vb_origDiam.Value = 250E-6;
            vb_origFilm.Value = 0.25E-6;
            vb_origPin.Value = 1E6;
            vb_newLength.Value = 20;
            vb_newDiam.Value = 180E-6;
            vb_newFilm.Value = 0.18E-6;
            vb_speedGain.Value = 1;
            nud_ramps.Value = 1;
            SetRamps();
            dgv_orig[2, 0].Value = 50.0;
            dgv_orig[3, 0].Value = 1.0;
            dgv_orig[1, 1].Value = 10.0;
            dgv_orig[2, 1].Value = 300.0;
            dgv_orig[3, 1].Value = 5.0;
        }

        internal Mode SelectedMode
        {
            get
            {
                if (rb_translate.Checked)
                    return Mode.Translate;
                if (rb_efficiency.Checked)
                    return Mode.Efficiency;
                return rb_fastAnalysis.Checked ? Mode.FastAnalysis : Mode.None;
            }
        }

        /// <summary>An initial row and one row per ramp in both programs.</summary>
        private void SetRamps()
        {
            foreach (DataGridView grid in new[] { dgv_orig, dgv_new })
            {
                grid.RowCount = (int)nud_ramps.Value + 1;
                grid[0, 0].Value = resources.GetString("Initial");
                grid[1, 0].ReadOnly = true;
                for (int i = 1; i < grid.RowCount; i++)
                    grid[0, i].Value = String.Format("{0} {1}", Properties.Resources.Ramp, i);
            }
        }

        /// <summary>
        /// A value of one method changed: the film follows a phase ratio typed in, and for the
        /// original the inlet pressure follows a flow, velocity or holdup typed in. Then the method
        /// is translated again.
        /// </summary>
        private void Calculate(ModelUI model, object source)
        {
            updating = true;
            try
            {
                if (source == model.ctrlPhase)
                    model.ctrlFT.Value = FlowEngine.FilmGivenPhase_Ratio(model.ctrlDiam.Value, model.ctrlPhase.Value);
                model.ctrlPout.ReadOnly = ((PoutFixedComboBoxItem)model.ctrlPoutType.SelectedItem).Item != PoutFixedType.Other;
                if (model == original)
                {
                    FlowEngine.COPCON ops = model.Conditions;
                    if (source == model.ctrlFlow)
                        ops.Pin = FlowEngine.ColumnPressure(model.ctrlFlow.Value, ops.Pout, ops.c);
                    else if (source == model.ctrlVelocityAvg || source == model.ctrlHoldup)
                    {
                        double velocity = source == model.ctrlHoldup ? FlowEngine.ColumnVelocity(ops.c.L, model.ctrlHoldup.Value) : model.ctrlVelocityAvg.Value;
                        ops.Pin = FlowEngine.PressureFromVelocity(velocity, ops.Pout, ops.c.T, ops.c.L, ops.c.D, ops.c.t, ops.c.gas);
                    }
                    model.ShowConditions(ops);
                }
                Translate();
            }
            catch (ArgumentException)
            {
                lbl_error.Text = resources.GetString("msg_InvalidConditions");
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// The translated inlet pressure and speed gain by the mode, the translated oven program
        /// (rates times the gain, hold times divided by it), run times and column capacities.
        /// </summary>
        private void Translate()
        {
            lbl_error.Text = "";
            Mode mode = SelectedMode;
            FlowEngine.COPCON ops1 = original.Conditions;
            FlowEngine.COPCON ops2 = translated.Conditions;
            ops2.c.T = ops1.c.T;
            ops2.Pin = ops1.Pin;
            double gain = vb_speedGain.Value;
            switch (mode)
            {
                case Mode.None:
                    FlowEngine.SpeedupFactor(ops1, ref ops2, ref gain, FlowEngine.ENSpeedupTarget.PInlet);
                    break;
                case Mode.Translate:
                    gain = FlowEngine.GainFactor(ops1, ops2);
                    FlowEngine.SpeedupFactor(ops1, ref ops2, ref gain, FlowEngine.ENSpeedupTarget.PInlet);
                    break;
                default:
                    ops2.Pin = FlowEngine.ColumnPressure(BestFlow(ops2, mode), ops2.Pout, ops2.c);
                    FlowEngine.SpeedupFactor(ops1, ref ops2, ref gain, FlowEngine.ENSpeedupTarget.SpeedupFactor);
                    break;
            }
            translated.ShowConditions(ops2);
            vb_speedGain.Value = gain;

            dgv_new[2, 0].Value = original.Cell(2, 0);
            dgv_new[3, 0].Value = original.Cell(3, 0) / gain;
            for (int i = 1; i < dgv_orig.RowCount; i++)
            {
                dgv_new[1, i].Value = original.Cell(1, i) * gain;
                dgv_new[2, i].Value = original.Cell(2, i);
                dgv_new[3, i].Value = original.Cell(3, i) / gain;
            }
            original.ShowRunTime();
            translated.ShowRunTime();

            original.dColumnCapacity = 1;
            translated.dColumnCapacity = translated.FilmVolume / original.FilmVolume;
            original.ctrlColumnCapacity.Value = original.dColumnCapacity;
            translated.ctrlColumnCapacity.Value = translated.dColumnCapacity;
        }


        /// <summary>
        /// The flow up to the highest inlet pressure (Units.PressureUnits.MaxValue) at which the
        /// column gives the narrowest peaks for its holdup (Efficiency: most plates) or the least
        /// time per plate (FastAnalysis), by FlowEngine.CalculatePeakWidth; a golden-section search
        /// over the logarithm of the flow.
        /// </summary>
        private static double BestFlow(FlowEngine.COPCON ops, Mode mode)
        {
            Func<double, double> cost = logFlow =>
            {
                var pneumatics = new Pneumatics { gas = ops.c.gas, Flow = Math.Exp(logFlow), Temperature = ops.c.T };
                double pin = FlowEngine.ColumnPressure(pneumatics.Flow, ops.Pout, ops.c);
                pneumatics.Holdup = FlowEngine.HoldupTime(FlowEngine.ColumnVelocity(pin, ops.Pout, ops.c), ops.c.L);
                double width = FlowEngine.CalculatePeakWidth(pneumatics, ops.c.L, ops.c.D, ops.c.t);
                return width * width / (mode == Mode.Efficiency ? pneumatics.Holdup * pneumatics.Holdup : pneumatics.Holdup);
            };
            double high = Math.Log(FlowEngine.ColumnFlow(Units.PressureUnits.MaxValue, ops.Pout, ops.c));
            double low = high - Math.Log(1000);
            double golden = (Math.Sqrt(5) - 1) / 2;
            for (int i = 0; i < 50; i++)
            {
                double a = high - golden * (high - low), b = low + golden * (high - low);
                if (cost(a) < cost(b))
                    high = b;
                else
                    low = a;
            }
            return Math.Exp((low + high) / 2);
        }

        /// <summary>The comparison of the two methods as printed, the lines that differ marked.</summary>
        internal MXPrintDocument CreatePrintDocument()
        {
            bool[] lineEquality;
            string text = original.FormattedComparison(translated, SelectedMode, out lineEquality);
            return new MXPrintDocument(text.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None), lineEquality);
        }

        private void OnOriginalChanged(object sender, EventArgs e)
        {
            if (!updating)
                Calculate(original, sender);
        }

        private void OnTranslatedChanged(object sender, EventArgs e)
        {
            if (!updating)
                Calculate(translated, sender);
        }

        private void OnModeChanged(object sender, EventArgs e)
        {
            vb_speedGain.ReadOnly = SelectedMode != Mode.None;
            if (((RadioButton)sender).Checked && !updating)
                Calculate(translated, sender);
        }

        private void OnRampsChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            SetRamps();
            Calculate(translated, sender);
        }

        private void OnProgramChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!updating)
                Calculate(original, sender);
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            using (MXPrintDocument document = CreatePrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                try
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        document.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(this, ex.Message, btn_print.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
