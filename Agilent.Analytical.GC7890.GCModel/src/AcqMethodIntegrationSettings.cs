/*
 * Holds an acquisition method's integration settings as plain read-write values. Ratios, rejection
 * thresholds, peak width and slope sensitivity are doubles, and the baseline, shoulder and
 * tangent-skim choices are integers. The object can be filled at once through the full
 * constructor, or built empty and set one property at a time.
 */
namespace Agilent.Analytical.GC7890.GCModel
{
    public class AcqMethodIntegrationSettings
    {
        /// <summary>
        /// Parameter names differ from the properties they fill: frontRatio goes to
        /// FrontPeakSkimHeightRatio, peakRatio to PeakToValleyRatio, skimRatio to SkimValleyRatio,
        /// tailRatio to TailPeakSkimHeightRatio, and shoulder to BShoulder.
        /// </summary>
        public AcqMethodIntegrationSettings(double areaReject, double frontRatio, double heightReject, double peakRatio, double peakWidth, double skimRatio, double slopeSensitivity, double tailRatio, int baselineCorrection, int shoulder, int tangentSkimMode)
        {
            AreaReject = areaReject;
            FrontPeakSkimHeightRatio = frontRatio;
            HeightReject = heightReject;
            PeakToValleyRatio = peakRatio;
            PeakWidth = peakWidth;
            SkimValleyRatio = skimRatio;
            SlopeSensitivity = slopeSensitivity;
            TailPeakSkimHeightRatio = tailRatio;
            BaselineCorrection = baselineCorrection;
            BShoulder = shoulder;
            TangentSkimMode = tangentSkimMode;
        }

        public AcqMethodIntegrationSettings() { }

        public double AreaReject { get; set; }
        public int BaselineCorrection { get; set; }
        public int BShoulder { get; set; }
        public int TangentSkimMode { get; set; }
        public double FrontPeakSkimHeightRatio { get; set; }
        public double HeightReject { get; set; }
        public double PeakToValleyRatio { get; set; }
        public double PeakWidth { get; set; }
        public double SkimValleyRatio { get; set; }
        public double SlopeSensitivity { get; set; }
        public double TailPeakSkimHeightRatio { get; set; }
    }
}
