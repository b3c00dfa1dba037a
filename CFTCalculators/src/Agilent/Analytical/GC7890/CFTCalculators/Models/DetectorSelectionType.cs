namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    ///  Constant values for the DetectorType property.
    /// </summary>
    public enum DetectorSelectionType
    {
        /// <summary>
        /// UNKNOWN is pinned to 0, the default. NONE is a separate, last member.
        /// </summary>
        UNKNOWN = 0,
        FID,
        TCD,
        ECD,
        NPD,
        FPD,
        FPD_II,
        AIB,
        CP_DET,
        SCD,
        NCD,
        MSD,
        XCD,
        OTHER,
        NONE
    };
}
