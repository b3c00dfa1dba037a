/*
 * Checks that the AqmRamp copy constructor gives the copy its own ramp table, and that
 * AqmFlowTemperatures.GetValue reads the field named by a zone id, returning 0 for a zone that was
 * never set.
 */
using Agilent.Analytical.Aqm.FlowCalculations;
using Xunit;

namespace GC.Tests.AqmContract
{
    public class AqmContractTests
    {
        [Fact]
        public void RampCopyIsDeepAndZoneTemperaturesMapByName()
        {
            var ramp = new AqmRamp { InitialValue = 50, ZoneOn = true };
            ramp.Table[0].Rate = 10;
            // Changing the copy's first rate to 20 must leave the source's rate at 10.
            var copy = new AqmRamp(ramp);
            copy.Table[0].Rate = 20;
            Assert.Equal(10, ramp.Table[0].Rate);
            Assert.Equal(50, copy.InitialValue);
            Assert.True(copy.ZoneOn);

            var temps = new AqmFlowTemperatures { COLUMN = 120, D2_BUS = 250 };
            Assert.Equal(120, temps.GetValue(AqmZoneId.COLUMN));
            Assert.Equal(250, temps.GetValue(AqmZoneId.D2_BUS));
            Assert.Equal(0, temps.GetValue(AqmZoneId.ELECTRONICS_AMBIENT));
        }
    }
}
