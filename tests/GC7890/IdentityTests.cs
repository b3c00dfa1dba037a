/*
 * Checks how a GC identity is derived from a connection configuration. The model name picks the
 * Identity subclass and the GCType, the reported feature list answers feature queries, and for the
 * 7820 the oven voltage sets the oven limits. Config builds a fresh configuration on every call,
 * so the facts stay independent.
 */
using Agilent.Analytical.GC7890;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC.Tests.GC7890
{
    public class IdentityTests
    {
        private static GCConnectionConfiguration Config(string model, params IsFeatureSupportedItem[] features)
        {
            var c = new GCConnectionConfiguration();
            c.ConnectionSettings.ModelName = model;
            c.Features = features;
            return c;
        }

        [Fact]
        public void IdentityOfAGcFollowsItsModelName()
        {
            Identity gc = Identity.Create(Config("Agilent 7890B"));
            Assert.IsType<Identity7890B>(gc);
            Assert.True(gc.IsGCModelNumber(GCType.MODEL_789x));
            Assert.False(gc.IsGCModelNumber(GCType.MODEL_7820));
            Assert.Equal("Agilent 7890B", gc.ModelName);
        }

        /// <summary>
        /// The inputs overlap: "8890E" contains "8890", and "9000M" shares 9000 with "Intuvo 9000".
        /// The expected types hold only if the longer, more specific names are tried first; an
        /// empty name gives MODEL_NONE.
        /// </summary>
        [Theory]
        [InlineData("7890A", GCType.MODEL_7890)]
        [InlineData("9000M", GCType.MODEL_RIPTIDEII)]
        [InlineData("Intuvo 9000", GCType.MODEL_9000)]
        [InlineData("8890E", GCType.MODEL_NEXUS_E)]
        [InlineData("8890", GCType.MODEL_NEXUS_A)]
        [InlineData("", GCType.MODEL_NONE)]
        public void ModelNamesAreMatchedMostSpecificFirst(string model, GCType expected)
        {
            Assert.Equal(expected, Identity.DetermineInstrumentType(model));
        }

        [Fact]
        public void NoConfigurationFallsBackToTheDefaultModel()
        {
            // A null configuration is not an error; it resolves to MODEL_7890.
            Assert.Equal(GCType.MODEL_7890, Identity.DetermineInstrumentType((GCConnectionConfiguration)null));
        }

        [Fact]
        public void FeaturesComeFromWhatTheGcReports()
        {
            Identity gc = Identity.Create(Config("Intuvo 9000",
                new IsFeatureSupportedItem { Feature = "SAMPLE_PREP", Supported = FeatureSupported.Supported },
                new IsFeatureSupportedItem { Feature = "LINER_INFO", Supported = FeatureSupported.NotSupported }));
            Assert.True(gc.IsGCFeatureSupported(GC_FEATURES.SAMPLE_PREP.ToString()));
            Assert.False(gc.IsGCFeatureSupported(GC_FEATURES.LINER_INFO.ToString()));
            // SYRINGE_INFO is absent from the reported list, and like the explicit NotSupported
            // entry it reads as false.
            Assert.False(gc.IsGCFeatureSupported(GC_FEATURES.SYRINGE_INFO.ToString()));
        }

        [Fact]
        public void AGcWithoutFirmwareOrSamplerAnswersNo()
        {
            // With no firmware or sampler data in the configuration, these queries are expected to
            // answer false and not throw.
            Assert.False(Identity.Create(Config("Intuvo 9000")).SupportsSampleOverlapForInjectionVolumeOverride());
            Assert.False(Identity.Create(Config("6890N")).NeedsNanoAdapter(1));
        }

        [Fact]
        public void The7820OvenLimitsFollowItsVoltage()
        {
            var c = Config("7820A");
            c.GCConfiguration.Variable = new VariableConfiguration { Oven = new OvenInfo { Voltage = ACVoltageID.Low } };
            Identity low = Identity.Create(c);
            // Changing the voltage to V120 after the first Create must not alter that identity's
            // limits. It keeps 350 and 50, against 425 and 75 at V120.
            c.GCConfiguration.Variable.Oven.Voltage = ACVoltageID.V120;
            Identity normal = Identity.Create(c);
            Assert.Equal(350, low.MaxOvenTempForOvenVoltage());
            Assert.Equal(50, low.MaxOvenTempRateForOvenVoltage());
            Assert.Equal(425, normal.MaxOvenTempForOvenVoltage());
            Assert.Equal(75, normal.MaxOvenTempRateForOvenVoltage());
        }

        [Fact]
        public void OvenLimitsOfOtherModelsComeFromTheMetadata()
        {
            Identity gc = Identity.Create(Config("7890B"));
            // For a 7890B the limit is read from the metadata supplier, which is expected to hold
            // 450.
            Assert.Equal(Agilent.Analytical.WSMetadata.Supplier.Current.Oven.MaximumTemperatureLimit.Maximum, gc.MaxOvenTempForOvenVoltage());
            Assert.Equal(450, gc.MaxOvenTempForOvenVoltage());
        }
    }
}
