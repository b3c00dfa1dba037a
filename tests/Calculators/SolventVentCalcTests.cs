using System;
using SolventVentCalculator;
using Xunit;

namespace GC.Tests.Calculators
{
    [Collection("WinForms")]
    public class SolventVentCalcTests
    {
        [Fact]
        public void EliminationRateIsTheSaturatedVentStreamOfLiquidSolvent()
        {
            using (var calc = new SolventVentCalc())
            {
                calc.PressureUnits = Units.KPA;
                calc.CurrentSolvent = SolventEnum.acetone;
                calc.InletTemp = 25;
                calc.VentFlow = 100;
                calc.InletPressure = 50;     // vent, kPa gauge
                calc.OutletPressure = 0;

                // Clausius-Clapeyron from acetone's boiling point (56.05 C) and heat of vaporisation
                // (29.1 kJ/mol), then the liquid volume of the vapour the vent stream carries.
                double p = 1.01325 * Math.Exp(-29100 / 8.314 * (1 / 298.15 - 1 / 329.2));   // bar
                double expected = 58.08 * p / (0.791 * 83.14 * 298.15) * (101.325 / 151.325) * 100;   // mL/min
                Assert.InRange(calc.EliminationRate, expected * 0.99, expected * 1.01);
                Assert.InRange(calc.ValveTime, 0.05 / expected * 0.99, 0.05 / expected * 1.01);

                // A hotter inlet evaporates faster; in psi the same pressures give the same rate.
                calc.InletTemp = 40;
                Assert.True(calc.EliminationRate > expected * 1.5);
                double rate = calc.EliminationRate;
                calc.PressureUnits = Units.PSI;
                Assert.Equal(50 * 0.14503773773020923, (double)calc.InletPressure, 6);
                Assert.Equal(rate, calc.EliminationRate, 9);
            }
        }

        [Fact]
        public void SuggestedVentTimeFollowsTheInjectedVolume()
        {
            using (var calc = new SolventVentCalc())
            {
                calc.PressureUnits = Units.KPA;
                calc.InletPressure = 50;
                calc.OutletPressure = 0;
                calc.InjectedVolume = 100;
                // Injecting at half the elimination rate: twice the vent time.
                Assert.Equal(100 / calc.InjectionRate, calc.SuggVentTime, 9);
                Assert.Equal(2 * calc.ValveTime, calc.SuggVentTime, 9);
            }
        }
    }
}
