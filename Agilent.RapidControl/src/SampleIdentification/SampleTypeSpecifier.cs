/*
 * Defines four upper-case string constants naming sample types. Being const, their values are
 * compiled into each referencing assembly.
 */
namespace Agilent.RapidControl.SampleIdentification
{
    /// <summary>
    /// Provides the sample type specifiers.
    /// </summary>
    public static class SampleTypeSpecifier
    {
        public const string Sample = "SAMPLE";
        public const string Blank = "BLANK";
        public const string Calibration = "CALIBRATION";
        public const string Control = "CONTROL";
    }
}
