/*
 * Checks display formatting of raw values, the setpoint control's label layout, and starting
 * bindings on a provider created without a container. The tests share the WinForms collection.
 */
using Agilent.Analytical.UIShared;
using Xunit;

namespace GC.Tests.UIShared
{
    [Collection("WinForms")]
    public class UISharedTests
    {
        [Fact]
        public void RawValuesFormatWithTheirDisplayUnits()
        {
            // This changes the shared current pressure units, and the setting is still in effect
            // after the test ends.
            Units.Notifier.CurrentUnits = Units.EPressureUnits.BAR;
            // Raw pressure is in dyn/cm2, so 2E6 is 2 bar.
            Assert.Equal("2 bar", Units.RawToFormat(2E6, UnitsTypes.Pressure));
            Assert.Equal("1.5 mL/min", Units.RawToFormat(1.5, UnitsTypes.Flow));
            // A raw short length in metres, 0.00025, shows as 250 with no unit text when the flag
            // is false.
            Assert.Equal("250", Units.RawToFormat(0.00025, UnitsTypes.ShortLengths, false));
            Assert.Equal(Units.EPressureUnits.KPA, Units.PU("KPA"));
        }

        [Fact]
        public void SetpointLabelMovesBetweenItsColumnAndTheTop()
        {
            using (var sp = new SetpointAndActual())
            {
                // The setpoint column starts 100 wide. Moving the label to the top collapses the
                // header column to 0, and moving it back to the left restores 100.
                Assert.Equal(100, sp.SetpointColumnWidth);
                sp.LabelLocation = SetpointLabelLocation.Top;
                Assert.Equal(0, sp.HeaderColumnWidth);
                sp.LabelLocation = SetpointLabelLocation.Left;
                Assert.Equal(100, sp.HeaderColumnWidth);
            }
        }

        [Fact]
        public void AProviderMadeWithoutAContainerStartsItsBindings()
        {
            // The CFT column oven view makes its provider this way.
            using (var provider = new QuantityProvider())
            {
                // With no container, StartupBinding is called by hand, after which Tools must be
                // set.
                provider.StartupBinding();
                Assert.NotNull(provider.Tools);
            }
        }
    }
}
