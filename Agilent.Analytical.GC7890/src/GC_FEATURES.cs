namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Names of the optional instrument features that Identity asks about through
    /// IsGCFeatureSupported(GC_FEATURES.X.ToString()). Each member name is the feature name the
    /// instrument reports, spelled as it reports it.
    /// </summary>
    public enum GC_FEATURES
    {
        SET_VALVE_STATUS,
        PNEUMATIC_RTE,
        SET_IN_SEQUENCE,
        GETHSCONFIG,
        SETHSCONFIG,
        GETMSDCONFIG,
        SETMSDCONFIG,
        SET_RECOVERABLE_ERRORS,
        SHORT_COLUMN_SEGMENT,
        encrypted_wsdl_communication,
        SETPROXYURL,
        SSL_DIRECT_INJECT,
        FEATURES_SELECTION,
        SAMPLE_PREP,
        LINER_INFO,
        SYRINGE_INFO,
        peak_evaluation
    }
}
