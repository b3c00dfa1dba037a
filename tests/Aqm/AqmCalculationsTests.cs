/*
 * Tests the AQM pneumatic and thermal calculations against physical expectations. Engine
 * initialises a FlowCalculations for one bus type with a fixed column, and Run feeds it a single
 * set of setpoints with helium, every zone at T and both detector outlets at 1 atm. The flow tests
 * compare against Poiseuille flow, a pressure-to-flow round trip, backflush reversal and a split
 * ratio. The thermal tests check the zones derived from one oven ramp.
 */
using System;
using Agilent.Analytical.Aqm.FlowCalculations;
using Xunit;

namespace GC.Tests.Aqm
{
    public class AqmFlowCalculationsTests
    {
        const double Atm = 1.01325E6;        // dyn/cm^2
        const double Psi = 68947.57;         // dyn/cm^2
        /// <summary>
        /// Lengths are in cm, matching the CGS pressures: a 30 m column of 250 um bore with a 0.25
        /// um film, at 323.15 K (50 C).
        /// </summary>
        const double L = 3000, D = 0.025, Film = 0.000025, T = 323.15;

        /// <summary>
        /// The second detector is always FID. col2Length defaults to 0, and only the backflush test
        /// gives column 2 a length.
        /// </summary>
        static FlowCalculations Engine(AqmBusType bus, AqmDetType d1 = AqmDetType.FID, double col2Length = 0)
        {
            var fc = new FlowCalculations();
            fc.Init(bus, d1, AqmDetType.FID, 79.1, 0.0547, 0, L, D, Film, col2Length, D, Film);
            return fc;
        }

        /// <summary>
        /// Column 2's flow setpoint is always twice column 1's. Pressures are absolute, so Atm + 10
        /// * Psi is 10 psi gauge.
        /// </summary>
        static AqmPneumaticSetpoints Run(FlowCalculations fc, AqmPneumaticCalculationType mode, double inlet, double flow = 0, double epc = 0)
        {
            var temps = new AqmFlowTemperatures { COLUMN = T, TRAP = T, D1_TAIL = T, D2_TAIL_MSD_BUS = T, MAIN_BUS = T };
            var sp = new AqmPneumaticSetpoints { inlet_pressure = inlet, column1_flow = flow, column2_flow = 2 * flow, epc_pressure = epc, d1_pressure = Atm, d2_pressure = Atm };
            return fc.CalculateFlows(sp, mode, AqmGasType.He, temps);
        }

        [Fact]
        public void SimpleColumnFlowFollowsPoiseuilleAndRisesWithPressure()
        {
            var fc = Engine(AqmBusType.simple_D1);
            var low = Run(fc, AqmPneumaticCalculationType.pressure_pressure, Atm + 10 * Psi);
            var high = Run(fc, AqmPneumaticCalculationType.pressure_pressure, Atm + 20 * Psi);

            // Compressible Poiseuille flow, mL/min at 25 C and 1 atm; helium at 50 C: 2.09E-4 poise.
            double r = D / 2 - Film, pin = Atm + 10 * Psi;
            // Traced: r = 0.012475 cm and pin = 1.7027E6, giving 0.01402 cm^3/s at 50 C. The
            // 298.15 / T factor corrects this to 25 C, and 60 converts seconds to minutes, about
            // 0.78 mL/min; the engine must come within 5 %.
            double expected = Math.PI * Math.Pow(r, 4) * (pin * pin - Atm * Atm) / (16 * 2.09E-4 * L * Atm) * 298.15 / T * 60;
            Assert.True(low.valid);
            Assert.InRange(low.column1_flow, expected * 0.95, expected * 1.05);
            Assert.Equal(low.column1_flow, low.d1_flow, 9);
            // Flow grows with pin^2 - pout^2, so going from 10 to 20 psi gauge raises it about 2.5
            // times, well above the 1.5 asked.
            Assert.True(high.column1_flow > 1.5 * low.column1_flow);
            // Holdup time is checked only to lie in a broad range and to shorten as the pressure
            // rises.
            Assert.InRange(low.column1_holdup_time, 1.0, 5.0);
            Assert.True(high.column1_holdup_time < low.column1_holdup_time);
        }

        [Fact]
        public void FlowControlledColumnGivesBackTheInletPressure()
        {
            var fc = Engine(AqmBusType.simple_D1);
            double pin = Atm + 12 * Psi;
            double flow = Run(fc, AqmPneumaticCalculationType.pressure_pressure, pin).column1_flow;
            // The flow found at 12 psi, fed back in flow_flow mode with no inlet pressure, must
            // give back pin rounded to whole dyn/cm^2.
            var back = Run(fc, AqmPneumaticCalculationType.flow_flow, 0, flow);
            Assert.True(back.valid);
            Assert.Equal(pin, back.inlet_pressure, 0);
        }

        [Fact]
        public void BackflushEpcAboveTheInletReversesColumn1()
        {
            // Column 2 is as long as column 1. With the inlet at 20 psi, an EPC at 10 psi lets
            // column 1 flow forward, while one at 30 psi pushes it backward.
            var fc = Engine(AqmBusType.D1_midcolumn_backflush, col2Length: L);
            var forward = Run(fc, AqmPneumaticCalculationType.pressure_pressure, Atm + 20 * Psi, epc: Atm + 10 * Psi);
            var back = Run(fc, AqmPneumaticCalculationType.pressure_pressure, Atm + 20 * Psi, epc: Atm + 30 * Psi);
            Assert.True(forward.column1_flow > 0);
            Assert.True(back.column1_flow < 0);
            Assert.True(back.epc_flow > back.column2_flow);
            // At the junction, column 2 carries column 1's flow plus the EPC's. When column 1 is
            // negative, the EPC feeds both, which is why epc_flow exceeds column2_flow.
            Assert.Equal(back.column2_flow, back.column1_flow + back.epc_flow, 6);
        }

        [Fact]
        public void SplitBusDividesTheColumnFlowInTheNamedRatio()
        {
            // A column flow of 1.0 mL/min split 7 to 1 should give 0.875 to D1 and 0.125 to D2.
            var split = Run(Engine(AqmBusType.D1_MS_split_7_to_1), AqmPneumaticCalculationType.flow_flow, 0, 1.0);
            Assert.Equal(1.0, split.d1_flow + split.d2_flow, 9);
            Assert.Equal(7.0, split.d1_flow / split.d2_flow, 6);
        }

        [Fact]
        public void HardwareBusCarriesTheColumnToD1()
        {
            var eem = Run(Engine(AqmBusType.AQM_BUS_EEM), AqmPneumaticCalculationType.pressure_pressure, Atm + 10 * Psi);
            Assert.True(eem.valid);
            Assert.Equal(eem.column1_flow, eem.d1_flow, 9);
            // At the same 10 psi, the hardware bus must give exactly the simple_D1 column flow.
            Assert.Equal(Run(Engine(AqmBusType.simple_D1), AqmPneumaticCalculationType.pressure_pressure, Atm + 10 * Psi).column1_flow, eem.column1_flow, 9);
        }

        [Fact]
        public void BusWithoutItsDetectorIsInvalid()
        {
            var fc = Engine(AqmBusType.simple_D1, AqmDetType.NO_DET);
            Assert.False(Run(fc, AqmPneumaticCalculationType.pressure_pressure, Atm + 10 * Psi).valid);
        }
    }

    public class AqmThermalCalculationsTests
    {
        /// <summary>
        /// The oven starts at 50 and ramps at 10 per minute to final, holding 5. The D1 heater is
        /// on at 300 and is the only other zone set.
        /// </summary>
        static AqmThermalParameters OvenProgram(double final)
        {
            var p = new AqmThermalParameters();
            p.Oven.InitialValue = 50;
            p.Oven.ZoneOn = true;
            p.Oven.Table[0] = new AqmRampLine { Rate = 10, FinalValue = final, HoldTime = 5 };
            p.D1_Heater.InitialValue = 300;
            p.D1_Heater.ZoneOn = true;
            return p;
        }

        [Fact]
        public void DependentZonesFollowTheOvenProgram()
        {
            var result = new ThermalCalculations().CalculateThermalParameters(OvenProgram(400), false);

            // Main and D2 buses take the oven's top of 400, the MSD bus 350, and the D1 tail takes
            // the D1 heater's 300.
            Assert.Equal(400, result.Main_Bus.InitialValue);
            Assert.Equal(400, result.D2_Bus.InitialValue);
            Assert.Equal(350, result.MSD_Bus.InitialValue);
            Assert.Equal(300, result.D1_Tail.InitialValue);
            Assert.True(result.D1_Tail.ZoneOn);
            Assert.True(result.Column_Connector1.ZoneOn);
            // Connector: oven + 50 from a floor of 150 up to the oven top, reached when the oven passes
            // 350 (30 min): (400 - 150) / 30 per minute.
            Assert.Equal(150, result.Column_Connector1.InitialValue);
            Assert.Equal(400, result.Column_Connector1.Table[0].FinalValue);
            Assert.Equal(250.0 / 30, result.Column_Connector1.Table[0].Rate, 9);
            // The oven's own ramp passes through unchanged.
            Assert.Equal(10, result.Oven.Table[0].Rate);
        }

        [Fact]
        public void FseModeReturnsTheProgramUnchanged()
        {
            // With true as the second argument, the derived zones stay at 0 and the oven ramp
            // keeps its final 250.
            var result = new ThermalCalculations().CalculateThermalParameters(OvenProgram(250), true);
            Assert.Equal(0, result.Main_Bus.InitialValue);
            Assert.Equal(0, result.Column_Connector1.InitialValue);
            Assert.Equal(250, result.Oven.Table[0].FinalValue);
        }
    }
}
