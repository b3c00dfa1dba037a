using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC.Tests.GCModel
{
    // The model of one GC (part 004) on the offline 7890A that the model synthesises itself.
    public class MendsBTests
    {
        static GCContextualMethod Synthesized() => GasChromatograph.SynthesizeWSDLConfiguration(
            new[] { DeviceTypeID.INLSPLIT, DeviceTypeID.INLSPLIT }, new[] { DeviceTypeID.FID, DeviceTypeID.TCD, DeviceTypeID.None },
            new PositionID[3], new bool[3], new bool[3], false, false, false, false, false, false, false);

        [Fact]
        public void TheOvenProgramTakesBackWhatItGives()
        {
            using (var gc = new GasChromatograph(Synthesized()))
            {
                string[] program = gc.Oven.OvenProgram;
                gc.Oven.OvenProgram = program;
                Assert.Equal(program, gc.Oven.OvenProgram);
            }
        }

        [Fact]
        public void AGcWithoutSamplerReportsItsFirmware()
        {
            GCContextualMethod context = Synthesized();
            context.configuration.GCConfiguration.Fixed.ALS = null;
            using (var gc = new WBChromatograph(context))
                Assert.Equal("CONFIG", Assert.Single(gc.GCConfigurationParametersStructured().Section).ID);
        }
    }
}
