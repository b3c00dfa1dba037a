/*
 * Tests that PressureFlowCalc, once given an AQM bus, fills its displays from the AQM flow engine,
 * and that the FlowCalculator9K dialog returns a column flow close to the compressible Poiseuille
 * value. OnBus builds a calculator on a chosen bus with fixed dimensions, zones all at 35 C and
 * one outlet pressure shared by both detectors and the EPC. Each WinForms test adds its control to
 * a Form and shows it before touching the track bars. FlowCalculator9K.ShowUI blocks until its
 * modal dialog closes, so that test presses Calculate and closes the dialog from a Timer tick.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.Analytical.Aqm.FlowCalculations;
using Agilent.Analytical.UIShared;
using GC.Tests.Calculators;
using GC_Calculator_Tools;
using Xunit;

namespace GC.Tests.Aqm
{
    /// <summary>The 016 calculators on the AQM engine (014 -> FlowCalculations64).</summary>
    [Collection("WinForms")]
    public class AqmCalculatorTests
    {
        /// <summary>
        /// Taken from the engine so that expected pressures compare directly with the engine's own
        /// fields; 1 atm is 1.01325E6 dyn/cm^2.
        /// </summary>
        static readonly double Atm = FlowEngine.PNTP;   // dyn/cm^2
        /// <summary>
        /// One psi, so 10 * Psi is a gauge pressure of about 689476 dyn/cm^2.
        /// </summary>
        const double Psi = 68947.57;          // dyn/cm^2

        /// <summary>
        /// FID on D1, MSD on D2, helium carrier; the second dimensions entry is 3000 cm by 0.032 cm
        /// with a 0.000025 cm film, all in centimetres, and the third is left at its defaults.
        /// outletPressures goes to d1, d2 and epc alike, and flow sets column1_flow.
        /// </summary>
        static PressureFlowCalc OnBus(AqmBusType bus, double outletPressures, double flow = 1.0)
        {
            // 35 C in kelvin through FlowEngine.TK, used for every zone so that no zone runs at a
            // different temperature.
            double T = 35 + FlowEngine.TK;
            return new PressureFlowCalc
            {
                Bus = bus, D1 = AqmDetType.FID, D2 = AqmDetType.MSD_DET, AqmGas = AqmGasType.He,
                Dimensions = new[]
                {
                    new AqmPneumaticDimensions { Length_cm = 79.1, Diameter_cm = 0.0547 },
                    new AqmPneumaticDimensions { Length_cm = 3000, Diameter_cm = 0.032, FilmThickness_cm = 0.000025 },
                    new AqmPneumaticDimensions(),
                },
                Temperatures = new AqmFlowTemperatures { COLUMN = T, TRAP = T, D1_TAIL = T, D2_TAIL_MSD_BUS = T, MAIN_BUS = T },
                Pneumatics = new AqmPneumaticSetpoints { column1_flow = flow, d1_pressure = outletPressures, d2_pressure = outletPressures, epc_pressure = outletPressures },
            };
        }

        /// <summary>
        /// A plain calculator and a bus calculator get the same inlet pressure, so the engine's
        /// flow can be compared with the classic one.
        /// </summary>
        [Fact]
        public void PressureFlowCalcWithABusShowsTheFlowsOfTheAqmEngine()
        {
            using (var form = new Form())
            {
                var plain = new PressureFlowCalc();
                var aqm = OnBus(AqmBusType.simple_D1, Atm);
                form.Controls.Add(plain);
                form.Controls.Add(aqm);
                form.Show();
                Ui.Get<TrackScroll>(plain, "ts_inletPres").NumValue = 200;   // kPa gauge
                Ui.Get<TrackScroll>(aqm, "ts_inletPres").NumValue = 200;

                double flow = Ui.Get<TrackScroll>(aqm, "ts_outletFlow").NumValue;
                Assert.True(aqm.Pneumatics.valid);
                Assert.Equal(Atm + 2E6, aqm.Pneumatics.inlet_pressure, 0);
                // The detector flow is filled only by the engine; it carries the whole column flow.
                Assert.Equal(flow, aqm.Pneumatics.d1_flow, 6);
                // The engine's flow for the simple D1 bus must lie within 5 % of the plain
                // calculator's flow at the same pressure.
                Assert.InRange(flow, Ui.Get<TrackScroll>(plain, "ts_outletFlow").NumValue * 0.95, Ui.Get<TrackScroll>(plain, "ts_outletFlow").NumValue * 1.05);
                // On a bus the velocity bar is read-only, yet it still shows the engine's column 1
                // linear velocity.
                Assert.False(Ui.Get<TrackScroll>(aqm, "ts_velocity").Enabled);
                Assert.Equal(aqm.Pneumatics.column1_linear_velocity, Ui.Get<TrackScroll>(aqm, "ts_velocity").NumValue, 3);
            }
        }

        /// <summary>
        /// Each case names the bus and whether that bus puts the D1 or the D2 outlet at 1 atm; the
        /// midcolumn backflush case puts neither there.
        /// </summary>
        [Theory]
        [InlineData(AqmBusType.simple_MS, false, true)]
        [InlineData(AqmBusType.D1_MS_split_7_to_1, true, false)]
        [InlineData(AqmBusType.MS_midcolumn_backflush, false, false)]
        public void SolvingThePressureSetsTheOutletThatEndsColumn1OnTheBus(AqmBusType bus, bool atD1, bool atD2)
        {
            using (var form = new Form())
            {
                // Loading solves the inlet pressure from the set column flow with the 1 atm outlet.
                var aqm = OnBus(bus, Atm / 2);
                form.Controls.Add(aqm);
                form.Show();
                // Any outlet that the bus does not reset keeps the Atm / 2 that OnBus gave it.
                Assert.Equal(atD1 ? Atm : Atm / 2, aqm.Pneumatics.d1_pressure, 3);
                Assert.Equal(atD2 ? Atm : Atm / 2, aqm.Pneumatics.d2_pressure, 3);
            }
        }

        [Fact]
        public void EveryGasOfTheCalculatorMapsToItsAqmGas()
        {
            using (var form = new Form())
            {
                var calc = new PressureFlowCalc();
                form.Controls.Add(calc);
                form.Show();
                var combo = Ui.Get<ComboBox>(calc, "cb_gas");
                // ConvertGasType is private, so it is reached by reflection and called on the live
                // control after each selection.
                MethodInfo convert = typeof(PressureFlowCalc).GetMethod("ConvertGasType", BindingFlags.Instance | BindingFlags.NonPublic);
                // Every combo index is selected in turn and its AQM gas is read; sorting by enum
                // value makes the check independent of the combo's order.
                var gases = Enumerable.Range(0, combo.Items.Count)
                    .Select(i => { combo.SelectedIndex = i; return (AqmGasType)convert.Invoke(calc, null); })
                    .OrderBy(g => g).ToArray();
                // Four items mapping to four distinct gases means that no two entries share an AQM
                // gas.
                Assert.Equal(new[] { AqmGasType.N2, AqmGasType.H2, AqmGasType.He, AqmGasType.Argon }, gases);
            }
        }

        [Fact]
        public void FlowCalculator9KDialogComputesTheColumnFlow()
        {
            string log = null;
            AqmPneumaticSetpoints result;
            // The Timer ticks on the UI thread, so it keeps firing while ShowUI runs the modal
            // dialog's message loop.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Returns on each tick until the modal dialog is open.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null)
                        return;
                    // Stopped first so that a later tick cannot act on the dialog again while it
                    // is closing.
                    timer.Stop();
                    var fc = dialog.Controls.OfType<FlowCalculator9K>().Single();
                    Ui.Get<Button>(fc, "btnCalculate").PerformClick();
                    log = Ui.Get<TextBox>(fc, "txtOutput").Text;
                    dialog.Close();
                };
                timer.Start();
                // The inlet is 10 psi above 1 atm, and the D1, D2 and EPC outlets are all at 1
                // atm.
                result = FlowCalculator9K.ShowUI(new AqmPneumaticSetpoints { inlet_pressure = Atm + 10 * Psi, d1_pressure = Atm, d2_pressure = Atm, epc_pressure = Atm },
                    busType: AqmBusType.simple_D1, dets: new[] { AqmDetType.FID, AqmDetType.NO_DET });
            }

            // Default column 30 m x 250 um x 0.25 um at the default 250 C, helium (viscosity by the
            // power law of the flow engine), compressible Poiseuille flow at 25 C and 1 atm.
            double T = 250 + FlowEngine.TK, eta = 4.0426316 * Math.Pow(T, 0.680) * 1E-6, r = 0.0125 - 0.000025, pIn = Atm + 10 * Psi;
            // The radius 0.0125 cm less the 0.000025 cm film, a length of 3000 cm, 298.15 / T to
            // refer the flow to 25 C, and 60 to turn mL/s into mL/min.
            double expected = Math.PI * Math.Pow(r, 4) * (pIn * pIn - Atm * Atm) / (16 * eta * 3000 * Atm) * 298.15 / T * 60;
            Assert.DoesNotContain("FAILED", log);
            Assert.Contains("OUTPUT", log);
            // The dialog's result must lie within 10 % of the hand-worked flow and keep the inlet
            // pressure it was given.
            Assert.InRange(result.column1_flow, expected * 0.9, expected * 1.1);
            Assert.Equal(pIn, result.inlet_pressure, 0);
        }
    }
}
