namespace Agilent.RapidControl.SequenceInterfaces
{
    /// <summary>
    /// Represent reasons, why a sequence mode was ended.
    /// </summary>
    public enum ESequenceModeEndReason
    {
        /// <summary>
        /// Values follow declaration order from zero; appending at the end keeps existing numeric
        /// values stable for callers that store or marshal them.
        /// </summary>
        NormalCompletion,
        SequenceStopped,
        SequenceAborted
    }

	/// <summary>
	/// Describes the status values of a injection job.
	/// </summary>
	public enum EJobStatus
	{  
		Idle,
		Locked,
		Running,
		Finished,
		Aborted,
		Skipped
		
	}

    /// <summary>
    /// Describes the results of a request to begin a sequence update.
    /// </summary>
    public enum eBeginSequenceUpdateResult
    {
        /// <summary>
        /// Only eSuccess means the update may proceed; every other value reports why the update was
        /// refused.
        /// </summary>
        eSuccess,
        eStartLineNumberAlreadyLocked,
        eInvalidStartLineNumber,
        eSequenceUpdateAlreadyStarted,
    }
}
