namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Provides a collection of recoverable error IDs. These Ids are used in IRCRecoverableErrorBehavior.
    /// </summary>
    public static class RecoverableErrorId
    {
        /// <summary>
        /// Indicates that the sample vial was not found in a sampler interface.
        /// </summary>
        public const string MissingVial = "MISSING_VIAL";

        /// <summary>
        /// Indicates that a sample id mismatch has happened.
        /// A sample id mismatch is the mismatch of a expected and determined sample id 
        /// </summary>
        public const string SampleIdMismatch = "SAMPLEID_MISMATCH";

        /// <summary>
        /// Indicates that the sample id has not been determined.
        /// </summary>
        public const string SampleIdNotFound = "SAMPLEID_NOTFOUND";
    }
}
