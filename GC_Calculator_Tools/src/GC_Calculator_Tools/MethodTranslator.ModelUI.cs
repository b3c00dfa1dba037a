using System;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;

namespace GC_Calculator_Tools
{
    public partial class MethodTranslator
    {
        /// <summary>
        /// One method (original or translated): its column, pneumatics and oven program as shown on
        /// the screen. Values are raw: metres, microbar (gauge, as FlowEngine takes them), mL/min,
        /// cm/s, minutes and degrees C.
        /// </summary>
        internal partial class ModelUI
        {
            public ValueBox ctrlSpeedGain { get; set; }
            public ValueBox ctrlLength { get; set; }
            public ValueBox ctrlDiam { get; set; }
            public ValueBox ctrlFT { get; set; }
            public ValueBox ctrlPhase { get; set; }
            public ValueBox ctrlPin { get; set; }
            public ValueBox ctrlFlow { get; set; }
            public ValueBox ctrlVelocityAvg { get; set; }
            public ComboBox ctrlPoutType { get; set; }
            public ValueBox ctrlPout { get; set; }
            public ValueBox ctrlVelocityOut { get; set; }
            public ValueBox ctrlHoldup { get; set; }
            public ValueBox ctrlColumnCapacity { get; set; }
            public DataGridView dgvTemperatureProgram { get; set; }
            public ValueBox ctrlTotalRunTime { get; set; }

            /// <summary>Stationary-phase volume relative to the original column's.</summary>
            public double dColumnCapacity;

            /// <summary>The carrier gas chosen, by its name (Gas.GID).</summary>
            public GasType Gas
            {
                get { return new Gas { Name = ctrlGas.SelectedItem.ToString() }.GID; }
            }

            /// <summary>Outlet pressure, gauge: vacuum is -PNTP, one atmosphere 0; the box shows it absolute.</summary>
            public double PoutGauge
            {
                get
                {
                    switch (((PoutFixedComboBoxItem)ctrlPoutType.SelectedItem).Item)
                    {
                        case PoutFixedType.Vacuum:
                            return -FlowEngine.PNTP;
                        case PoutFixedType.One:
                            return 0;
                        default:
                            return ctrlPout.Value - FlowEngine.PNTP;
                    }
                }
            }

            /// <summary>Column and pressures as typed; the column runs at the initial oven temperature.</summary>
            public FlowEngine.COPCON Conditions
            {
                get
                {
                    return new FlowEngine.COPCON
                    {
                        c = new FlowEngine.COPP(Cell(2, 0), ctrlLength.Value, ctrlDiam.Value, ctrlFT.Value, Gas),
                        Pin = ctrlPin.Value,
                        Pout = PoutGauge,
                    };
                }
            }

            /// <summary>Shows the pneumatics that follow from the inlet pressure of ops.</summary>
            public void ShowConditions(FlowEngine.COPCON ops)
            {
                double velocity = FlowEngine.ColumnVelocity(ops.Pin, ops.Pout, ops.c);
                ctrlPin.Value = ops.Pin;
                ctrlFlow.Value = FlowEngine.ColumnFlow(ops.Pin, ops.Pout, ops.c);
                ctrlVelocityAvg.Value = velocity;
                ctrlPout.Value = ops.Pout + FlowEngine.PNTP;
                ctrlVelocityOut.Value = FlowEngine.OutletVelocity(ops);
                ctrlHoldup.Value = FlowEngine.HoldupTime(velocity, ops.c.L);
                ctrlPhase.Value = FlowEngine.Phase_Ratio(ops.c);
            }

            /// <summary>Volume of the film (pi D t L).</summary>
            public double FilmVolume
            {
                get { return Math.PI * ctrlDiam.Value * ctrlFT.Value * ctrlLength.Value; }
            }

            /// <summary>A cell of the oven program; an empty cell counts as 0.</summary>
            public double Cell(int column, int row)
            {
                return (double)(dgvTemperatureProgram[column, row].Value ?? 0.0);
            }

            /// <summary>
            /// Initial hold, then for each ramp the time to reach its temperature at its rate (a rate
            /// of 0 takes none) and its hold. Shown in ctrlTotalRunTime.
            /// </summary>
            public double ShowRunTime()
            {
                double time = Cell(3, 0);
                for (int i = 1; i < dgvTemperatureProgram.RowCount; i++)
                {
                    if (Cell(1, i) > 0)
                        time += Math.Abs(Cell(2, i) - Cell(2, i - 1)) / Cell(1, i);
                    time += Cell(3, i);
                }
                ctrlTotalRunTime.Value = time;
                return time;
            }
        }

        /// <summary>
        /// A caption, a text box (box) and the display units of one value. Value is raw; the box
        /// shows it in display units (Units). A number typed in (Enter or leaving the box) sets
        /// Value and raises ValueChanged; other text is put back.
        /// </summary>
        internal class ValueBox : UserControl
        {
            private readonly Label caption = new Label();
            private readonly Label units = new Label();
            public readonly TextBox box = new TextBox();
            private UnitsTypes unitsType;
            private double value;

            public event EventHandler ValueChanged;

            public ValueBox()
            {
                caption.SetBounds(0, 3, 150, 18);
                box.SetBounds(152, 0, 76, 23);
                box.TextAlign = HorizontalAlignment.Right;
                units.SetBounds(232, 3, 62, 18);
                Controls.AddRange(new Control[] { caption, box, units });
                box.Leave += (s, e) => TakeText();
                box.KeyPress += (s, e) =>
                {
                    if (e.KeyChar == '\r')
                        TakeText();
                };
            }

            public string Caption
            {
                get { return caption.Text; }
                set { caption.Text = value; }
            }

            public UnitsTypes UnitsType
            {
                get { return unitsType; }
                set
                {
                    unitsType = value;
                    units.Text = Units.DisplayUnits(value);
                    Value = this.value;
                }
            }

            public double Value
            {
                get { return value; }
                set
                {
                    this.value = value;
                    box.Text = Units.RawToFormat(value, unitsType, false);
                }
            }

            public bool ReadOnly
            {
                get { return box.ReadOnly; }
                set
                {
                    box.ReadOnly = value;
                    box.TabStop = !value;
                    box.BackColor = value ? Lucid.AgReadOnly : Lucid.AgWindow;
                }
            }

            /// <summary>The text of the box.</summary>
            public override string Text
            {
                get { return box.Text; }
                set { box.Text = value; }
            }

            private void TakeText()
            {
                double typed;
                if (!ReadOnly && box.Text != Units.RawToFormat(value, unitsType, false) && double.TryParse(box.Text, out typed))
                {
                    Value = typed / Units.RawToDisplay(1.0, unitsType);
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
                else
                    Value = this.value;
            }
        }
    }
}
