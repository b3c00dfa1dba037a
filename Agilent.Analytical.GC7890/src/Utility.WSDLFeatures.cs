/*
 * Keeps each web-service feature name in one constant, so that every check spells the feature the
 * same way. The string value is what names the feature. Changing a value changes which feature is
 * asked about, while a constant can be renamed without changing any check.
 */
namespace Agilent.Analytical.GC7890
{
    public static partial class Utility
    {
        // Names of the web-service features that the Identity profiles test with
        // IsWSDLFeatureSupported; each is the constant's middle part.
        public const string WSDLFeature_ColConnectorOvenTrack_Name = "ColConnectorOvenTrack";
        /// <summary>
        /// The class is partial, so these constants sit beside Utility's other members such as tsGC
        /// and GetFromXml.
        /// </summary>
        public const string WSDLFeature_DoublePEBaselineLimits_Name = "DoublePEBaselineLimits";
        public const string WSDLFeature_FPDFilters_Name = "FPDFilters";
        public const string WSDLFeature_GetManufacturingDateString_Name = "GetManufacturingDateString";
        public const string WSDLFeature_HeConsModuleVariableConfig_Name = "HeConsModuleVariableConfig";
        public const string WSDLFeature_HeadspaceCheckoutSample_Name = "HeadspaceCheckoutSample";
        public const string WSDLFeature_HeadspaceMethod_Name = "HeadspaceMethod";
        public const string WSDLFeature_HeadspaceSignalSourceID_Name = "HeadspaceSignalSourceID";
        public const string WSDLFeature_HecConsControlledInletAndChannelType_Name = "HecConsControlledInletAndChannelType";
        public const string WSDLFeature_InletInfoSampler_Name = "InletInfoSampler";
        public const string WSDLFeature_InletMethodTransferLindTemp_Name = "InletMethodTransferLindTemp";
        public const string WSDLFeature_MSDReadiness_Name = "MSDReadiness";
        public const string WSDLFeature_MethodGCOtherColumnZoneTemp_Name = "MethodGCOtherColumnZoneTemp";
        public const string WSDLFeature_ReferenceChromatogramNameInRetentionTimeStandard_Name = "ReferenceChromatogramNameInRetentionTimeStandard";
        public const string WSDLFeature_ThermalZoneFrontBackTransferLineOtherZone_Name = "ThermalZoneFrontBackTransferLineOtherZone";
        public const string WSDLFeature_ThermalZoneMSDTransferLine_Name = "ThermalZoneMSDTransferLine";
        public const string WSDLFeature_TimedIntegrationEventNegativePeak_Name = "TimedIntegrationEventNegativePeak";
    }
}
