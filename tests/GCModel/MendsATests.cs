using System.Linq;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC.Tests.GCModel
{
    // Driver items and method import of the offline GC that the model synthesises itself.
    public class MendsATests
    {
        static GCContextualMethod Synthesized(MSSConfigEnum mss)
        {
            var options = new ValveType[(int)ESynthFlags.OptionCount];
            options[(int)ESynthFlags.AlsOptions] = ValveType.GCxGCModulator;
            options[(int)ESynthFlags.MSS] = ValveType.SixPort8LoopGCxGC;
            return GasChromatograph.SynthesizeWSDLConfiguration(
                new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, new[] { DeviceTypeID.FID, DeviceTypeID.TCD, DeviceTypeID.None },
                new PositionID[3], new bool[3], new bool[3], options, mss);
        }

        [Theory]
        [InlineData(MSSConfigEnum.OneStageTD, 35.0)]
        [InlineData(MSSConfigEnum.TwoStageTD, 150.0)]
        public void AThreePartMssIdReadsTheTubeSetpoint(MSSConfigEnum mss, double tubeSetpoint)
        {
            using (var gc = new GasChromatograph(Synthesized(mss)))
            {
                gc.GetDriverItem("mss.tube.setpoint", out double value);
                Assert.Equal(tubeSetpoint, value);
            }
        }

        [Fact]
        public void TheCftVacuumInPsiReadsBackAsSet()
        {
            using (var gc = new GasChromatograph(Synthesized(MSSConfigEnum.UNKNOWN)))
            {
                Assert.True(gc.SetDriverItem("cft.vacpsi", 10.0));
                gc.GetDriverItem("cft.vacpsi", out double value);
                Assert.Equal(10.0, value, 6);
            }
        }

        [Fact]
        public void AMethodWithTwoAuxZonesImportsIntoAGcWithThreeHeaters()
        {
            GCContextualMethod context = Synthesized(MSSConfigEnum.UNKNOWN);
            Method method = Utility.GetFromXml<Method>(Utility.PutToXml(context.method));
            method.GC.AuxThermalZone = method.GC.AuxThermalZone.Take(2).ToArray();
            method.GC.AuxThermalZone[0].Temperature.InitialValue = 60;
            using (var gc = new GasChromatograph(context))
            {
                gc.ImportFromContract(method);
                Assert.Equal(60, gc.AuxHeaters[0].TempAt(0));
            }
        }
    }
}
