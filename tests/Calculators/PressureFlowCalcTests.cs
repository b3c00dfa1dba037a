/*
 * Checks PressureFlowCalc against hand-worked compressible Poiseuille flow and holdup time for
 * helium, the split vent flow, the pressure solved back from a typed velocity, the rejection of
 * negative input, and a vacuum outlet.
 */
using System;
using System.Windows.Forms;
using GC_Calculator_Tools;
using Xunit;

namespace GC.Tests.Calculators
{
    [Collection("WinForms")]
    public class PressureFlowCalcTests
    {
        /// <summary>
        /// 1 atm, the outlet pressure and the reference pressure for the flow.
        /// </summary>
        private const double Pntp = 1.01325E6;   // dyn/cm2

        // Helium viscosity (poise) by the power law of the flow engine's default correlation.
        private static double HeliumViscosity(double kelvin)
        {
            // At 373.15 K this gives about 2.28E-4 poise.
            return 4.0426316 * Math.Pow(kelvin, 0.680) * 1E-6;
        }

        [Fact]
        public void TypedColumnAndPressureGiveThePoiseuilleFlowAndHoldup()
        {
            using (var form = new Form())
            {
                var calc = new PressureFlowCalc();
                form.Controls.Add(calc);
                form.Show();
                Ui.Get<TrackScroll>(calc, "ts_length").NumValue = 15;       // m
                Ui.Get<TrackScroll>(calc, "ts_diam").NumValue = 250;        // um
                Ui.Get<TrackScroll>(calc, "ts_film").NumValue = 0.25;       // um
                Ui.Get<TrackScroll>(calc, "ts_temp").NumValue = 100;        // C
                Ui.Get<TrackScroll>(calc, "ts_inletPres").NumValue = 200;   // kPa gauge, outlet 1 atm

                // Compressible Poiseuille flow of a film-coated tube, at 25 C and 1 atm.
                double L = 1500, d = 0.025 - 2 * 0.25E-4, T = 373.15, eta = HeliumViscosity(T);
                // 200 kPa gauge is 2E6 dyn/cm^2 added to the outlet pressure.
                double pIn = Pntp + 2E6, pOut = Pntp;
                double flow = Math.PI * Math.Pow(d / 2, 4) * (pIn * pIn - pOut * pOut) / (16 * eta * L * Pntp) * 298.15 / T * 60;
                // Holdup in seconds from the mean compressible velocity, divided by 60 to give
                // minutes.
                double holdup = 128.0 / 3 * eta * L * L * (Math.Pow(pIn, 3) - Math.Pow(pOut, 3)) / (d * d * Math.Pow(pIn * pIn - pOut * pOut, 2)) / 60;
                Assert.InRange(Ui.Get<TrackScroll>(calc, "ts_outletFlow").NumValue, flow * 0.99, flow * 1.01);
                // The holdup time follows from the shown velocity as L / u, in minutes.
                Assert.InRange(L / Ui.Get<TrackScroll>(calc, "ts_velocity").NumValue / 60, holdup * 0.99, holdup * 1.01);
                Assert.Equal((L / Ui.Get<TrackScroll>(calc, "ts_velocity").NumValue / 60).ToString("F2") + " min", Ui.Get<Label>(calc, "lbl_holdupTime").Text);

                // Split ratio 50 gives 50 times the column flow through the split vent.
                Ui.Get<TextBox>(calc, "tbox_splitRatio").Text = "50";
                // The change handler is called directly after the text is set.
                Ui.Call(calc, "OnSplitRatioChange", calc, EventArgs.Empty);
                Assert.Equal((50 * Ui.Get<TrackScroll>(calc, "ts_outletFlow").NumValue).ToString("F3"), Ui.Get<TextBox>(calc, "tbox_splitVentFlow").Text);

                // A velocity typed in solves the pressure back.
                double velocity = Ui.Get<TrackScroll>(calc, "ts_velocity").NumValue;
                Ui.Get<TrackScroll>(calc, "ts_velocity").NumValue = velocity / 2;
                // Halving the velocity must bring the gauge inlet pressure well below the 200 kPa
                // it was set to, and the flow to 30 to 60 % of before.
                Assert.InRange(Ui.Get<TrackScroll>(calc, "ts_inletPres").NumValue, 60, 140);
                Assert.InRange(Ui.Get<TrackScroll>(calc, "ts_outletFlow").NumValue, flow * 0.3, flow * 0.6);
            }
        }

        [Fact]
        public void NegativeInputIsRevertedAndVacuumOutletRaisesTheFlow()
        {
            using (var form = new Form())
            {
                var calc = new PressureFlowCalc();
                form.Controls.Add(calc);
                form.Show();
                var length = Ui.Get<TrackScroll>(calc, "ts_length");
                length.NumValue = -5;
                // The negative length is rejected and the bar returns to 30.
                Assert.Equal(30, length.NumValue);

                double flow = Ui.Get<TrackScroll>(calc, "ts_outletFlow").NumValue;
                calc.OutletConnection = calc.VAC;
                // A vacuum outlet reads 0 pressure, and the larger pressure drop gives more flow.
                Assert.Equal(0, Ui.Get<TrackScroll>(calc, "ts_outletPres").NumValue);
                Assert.True(Ui.Get<TrackScroll>(calc, "ts_outletFlow").NumValue > flow);
            }
        }
    }
}
