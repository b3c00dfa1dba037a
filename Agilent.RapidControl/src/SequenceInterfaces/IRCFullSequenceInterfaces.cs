/*
 * Declares the full-sequence contracts. Control parts take a whole sequence with its method and
 * pretreat settings and report the locked line. Unified-control parts do the same per device
 * number. Process parts take the same data to validate the sequence or work out its resources.
 * Members come in Start/End and Begin/End pairs, but nothing here enforces their order.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.SequenceInterfaces
{
	using Agilent.RapidControl.ControlInterfaces;
	using Agilent.RapidControl.UnifiedControlInterfaces;

	using Agilent.RapidControl.Verification;

    /// <summary>
    /// Represents the result of a resource availability check.
    /// </summary>
    public enum EResourceAvailabilityResult
    {
        /// <summary>
        /// No values are given, so Success is 0, which is also the default of an unassigned field
        /// of this type, and FatalError is 3.
        /// </summary>
        Success,
        ReplenishRequired,
        RecoverableError,
        FatalError,
    }

	/// <summary>
	/// Represents result of a full sequence validation check.
	/// </summary>
	public enum ESequenceValidationResult
	{
		/// <summary>
		/// Success is 0, RecoverableError 1 and FatalError 2, so casting by number between this
		/// enum and EResourceAvailabilityResult mismatches: 1 here is RecoverableError but
		/// ReplenishRequired there.
		/// </summary>
		Success,
		RecoverableError,
		FatalError,
	}

    /// <summary>
    /// Notifies the line number which has been locked.
    /// </summary>
    [ComVisible(false)]
    public delegate void SequenceLockEventHandler(int lockedLineNumber);

    /// <summary>
    /// Notifies the line number which has been locked for a device.
    /// </summary>
    [ComVisible(false)]
    public delegate void UnifiedControlSequenceLockEventHandler(int deviceNum, int lockedLineNumber);

    /// <summary>
    /// The fixed Guid and the dual interface type give COM clients a stable identity, reachable
    /// both late-bound and through the vtable; changing the Guid cuts off clients built against it.
    /// </summary>
    [Guid("00CA3839-3F17-447b-8E12-650F50AA88E6")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCControlFullSequence : IRCIFBase
    {
        void StartFullSequenceMode();
        void EndFullSequenceMode(ESequenceModeEndReason reason);
        /// <summary>
        /// Reports its outcome as an eBeginSequenceUpdateResult; besides eSuccess, the values name
        /// a start line already locked, an invalid start line, or an update already started.
        /// </summary>
        eBeginSequenceUpdateResult BeginSequenceUpdate(int nStartLineNumber);
        void EndSequenceUpdate();
        void AddMethodSettings(int idMethod, string xmlSettings, string methodName);
        void AddPretreatSettings(int idPretreat, string xmlSettings, string pretreatName);
        void DownloadSequence(IRCSequence sequence);
        /// <summary>
        /// Returns the locked line as an int, the same kind of value that SequenceLockEventHandler
        /// passes to subscribers of sequenceLock.
        /// </summary>
        int RequestLockedLineNumber();
    }

    public interface IRCControlFullSequenceError : IRCControlFullSequence
    {
        void SkipLine(int line);
    }

    public interface IRCControlFullSequencePause : IRCControlFullSequence
    {
        void Pause(int line);
        void Resume();
    }

    /// <summary>
    /// Unlike the other control interfaces here, it does not derive from IRCIFBase. Resources
    /// travel as XML strings, and Reserve reports success as a bool with details passed through
    /// errors.
    /// </summary>
    [Guid("E1EAD0E8-4023-453a-8283-C6568063D7AB")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCControlFullSequenceResources
    {
        bool Reserve(bool force, string xmlResources, out IRCSequenceErrors errors);
        void ResetReservations();
        void RemoveReservation(string xmlResources);
    }

    /// <summary>
    /// Both this interface and SequenceLockEventHandler are hidden from COM, so only .NET callers
    /// can subscribe to sequenceLock.
    /// </summary>
    [ComVisible(false)]
    public interface IRCFullSequenceDownloadEvents
    {
        event SequenceLockEventHandler sequenceLock;
    }

    /// <summary>
    /// Mirrors IRCControlFullSequence with a leading deviceNum on every member, so one
    /// implementation can serve several devices.
    /// </summary>
    [Guid("7E15E2EA-E091-46D1-A34F-E1BA3AF8AB4C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlFullSequence : IRCIFBase
    {
        void StartFullSequenceMode(int deviceNum);
        void EndFullSequenceMode(int deviceNum, ESequenceModeEndReason reason);
        eBeginSequenceUpdateResult BeginSequenceUpdate(int deviceNum, int nStartLineNumber);
        void EndSequenceUpdate(int deviceNum);
        void AddMethodSettings(int deviceNum, int idMethod, string xmlSettings, string methodName);
        void AddPretreatSettings(int deviceNum, int idPretreat, string xmlSettings, string pretreatName);
        void DownloadSequence(int deviceNum, IRCSequence sequence);
        int RequestLockedLineNumber(int deviceNum);
    }

    public interface IRCUnifiedControlFullSequenceError : IRCUnifiedControlFullSequence
    {
        void SkipLine(int deviceNum, int line);
    }

    public interface IRCUnifedControlFullSequencePause : IRCUnifiedControlFullSequence
    {
        void Pause(int deviceNum, int line);
        void Resume(int deviceNum);
    }

    [ComVisible(false)]
    public interface IRCUnifiedControlFullSequenceDownloadEvents
    {
        event UnifiedControlSequenceLockEventHandler sequenceLock;
    }

    [Guid("ACEB54D6-2238-4d87-B51A-5F230B7F32E6")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCProcessIFFullSequenceBase
    {
        void StartSequenceValidation();
        void AddMethodSettings(int idMethod, string xmlMethodSettings);
        void AddPretreatSettings(int idPretreat, string xmlPretreatSettings);
        void SetSequence(IRCSequence sequence);
        void EndSequenceValidation();
    }

    [Guid("C2478C1C-4215-48e1-9C1B-37F8562BDEF2")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCProcessIFResourceAvailability
    {
        EResourceAvailabilityResult CheckResourceAvailability(string xmlResources, out IRCSequenceErrors errors);
    }

    [Guid("F3BFDF2A-DE2A-4924-9593-4A234880B27B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCProcessIFResourceCalculation : IRCProcessIFFullSequenceBase
    {
        /// <summary>
        /// Has no parameters; the only inputs declared for it are those passed through the
        /// inherited base members.
        /// </summary>
        string CalculateResources();
    }

    [Guid("7FB5F8B8-6AA4-473a-BEC2-15E163F38C4C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCProcessIFValidateSequence : IRCProcessIFFullSequenceBase
    {
        ESequenceValidationResult ValidateSequence(out IRCSequenceErrors errors);
    }

	[Guid("9E12461E-AC5B-48b8-831B-8D342CFFD81A")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRCSequence
	{
		string SequenceID { get; set; }
		IRCSequenceEntry[] SequenceEntries { get; set; }		
	}


    [Guid("9484ADBB-3A6D-448e-8600-438C33606CDF")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCSequenceError
    {
        string Reason { get; }
    }


    [Guid("DA634F3B-7762-4927-8F14-2DA8114B674A")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCSequenceErrors
    {
        IRCSequenceError[] Errors { get;}
    }
}
