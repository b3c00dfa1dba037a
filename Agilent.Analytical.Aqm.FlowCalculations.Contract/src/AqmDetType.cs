namespace Agilent.Analytical.Aqm.FlowCalculations
{
    /// <summary>
    /// the type of detector that is used for the run
    /// </summary>
    public enum AqmDetType
    {
        /// <summary>
        /// The zero member, so an unset detector field reads as NO_DET.
        /// </summary>
        NO_DET = 0,
        /// <summary>
        /// The values are explicit, so the numbers stay fixed when members are reordered.
        /// </summary>
        FID = 1,
        FPD = 2,
        TCD = 3,
        ECD = 4,
        NPD = 5,
        AIB = 6,
        CP_DET = 7,
        XCD = 8,
        FPD_II = 9,
        MSD_DET = 10,
        OEM_AIB = 11,
        DET_MSD2 = 12,
        DET_MSDAux = 13,
        DET_AED = 14,
        DET_NCD = 15,
        DET_FC2 = 16,
        DET_MSDMarkV = 17,
        DET_SCD = 18,
        /// <summary>
        /// The detector position is served by an EEM module of the bus, whatever detector is fitted.
        /// </summary>
        AQM_DET_EEM = 19,
        /// <summary>
        /// A detector whose flows the instrument does not calculate (time-of-flight and similar).
        /// </summary>
        AQM_DET_NOC = 20,
    }
}
