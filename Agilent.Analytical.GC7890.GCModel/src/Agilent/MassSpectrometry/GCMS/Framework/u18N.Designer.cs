// Format strings of the peak evaluation data exchanged with the GC (JSON text).

namespace Agilent.MassSpectrometry.GCMS.Framework
{
    /// <summary>Strongly typed access to the u18N strings.</summary>
    public class u18N
    {
        private static global::System.Resources.ResourceManager resourceMan;
        internal u18N() { }
        public static global::System.Resources.ResourceManager ResourceManager => resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("Agilent.MassSpectrometry.GCMS.Framework.u18N", typeof(u18N).Assembly));
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        public static string AUX_DETECTOR_1 => ResourceManager.GetString("AUX_DETECTOR_1", Culture);
        public static string AUX_DETECTOR_2 => ResourceManager.GetString("AUX_DETECTOR_2", Culture);
        public static string BACK_DETECTOR => ResourceManager.GetString("BACK_DETECTOR", Culture);
        public static string FRONT_DETECTOR => ResourceManager.GetString("FRONT_DETECTOR", Culture);
        public static string PE_FMT_PeakDefinitionFMT => ResourceManager.GetString("PE_FMT_PeakDefinitionFMT", Culture);
        public static string PE_FMT_PeakFMT => ResourceManager.GetString("PE_FMT_PeakFMT", Culture);
        public static string PE_FMT_PeakIdListPeakFmt2 => ResourceManager.GetString("PE_FMT_PeakIdListPeakFmt2", Culture);
        public static string PE_FMT_PeakLimitsBasicFMT => ResourceManager.GetString("PE_FMT_PeakLimitsBasicFMT", Culture);
        public static string PE_FMT_PeakLimitsFMT => ResourceManager.GetString("PE_FMT_PeakLimitsFMT", Culture);
        public static string PE_FMT_PeakListInputDataClassFmt => ResourceManager.GetString("PE_FMT_PeakListInputDataClassFmt", Culture);
        public static string PE_FMT_PeakRelativeCriteriaFMT => ResourceManager.GetString("PE_FMT_PeakRelativeCriteriaFMT", Culture);
        public static string PE_FMT_PeakSymmetryFMT => ResourceManager.GetString("PE_FMT_PeakSymmetryFMT", Culture);
        public static string PE_FMT_PeakWithNoLimitsFMT => ResourceManager.GetString("PE_FMT_PeakWithNoLimitsFMT", Culture);
    }
}
