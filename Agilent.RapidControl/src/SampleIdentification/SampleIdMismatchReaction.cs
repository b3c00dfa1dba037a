namespace Agilent.RapidControl.SampleIdentification
{
    /// <summary>
    /// Provides the reactions to a sample id mismatch.
    /// </summary>
    public static class SampleIdMismatchReaction
    {
        /// <summary>
        /// The constant names differ from their string values, for example SkipRun maps to
        /// "DoNotInject"; compare against the value, not the name.
        /// </summary>
        public const string Inject = "Inject";
        public const string SkipRun = "DoNotInject";
        public const string AbortSequence = "Abort";
        public const string SampleIdDefinesInjectionVial = "SampleIdDefinesInjectionVial";
    }
}
