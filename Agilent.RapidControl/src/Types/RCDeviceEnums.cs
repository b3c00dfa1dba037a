/*
 * Declares device state, notification, logging and activity enums, each member with an explicit
 * value so its number stays fixed if members are reordered.
 */
using System;

namespace Agilent.RapidControl.Types
{
    public enum E3DMonitorTraceDataType
    {
        /// <summary>
        /// Starts at 1, so the default value 0 of an unassigned field matches no member.
        /// </summary>
        eDiscrete = 1,
        eContinuous = 2,
    }

    public enum EDeviceConnectionStates
    {
        eNotInitialized = 0,
        eOnline = 1,
        eOffline = 2,
        eMonitor = 3,
    }

    public enum EDeviceErrorStates
    {
        eUnknown = 0,
        eError = 1,
        eNoError = 2,
    }

    public enum EDeviceNotification
    {
        eConfigChanged = 0,
        eMethodChanged = 1,
        ePretreatChanged = 2,
    }

    public enum EDeviceReadyForInjection
    {
        eDeviceNotReady = 0,
        eDeviceNotReadyButInjectable = 1,
        eDeviceReady = 2,
    }

    public enum EDeviceReadyStates
    {
        eUnknown = 0,
        eReady = 1,
        eNotReady = 2,
    }

    public enum EDeviceRunStates
    {
        /// <summary>
        /// eUnknown is 0, so a default value reads as unknown, as in EDeviceReadyStates and
        /// EDeviceErrorStates.
        /// </summary>
        eUnknown = 0,
        eRStandby = 1,
        eRIdle = 2,
        eRPrerun = 3,
        eRInjecting = 4,
        eRRun = 5,
        eRPostrun = 6,
        eTune = 7,
        eTuneWithData = 8,
    }

    public enum ELogErrorCodes
    {
        eUnknown = 0,
        /// <summary>
        /// Values run consecutively, each one above the previous, from eLogAndAbortSequence to
        /// eLogAndUserStoppedCurrentRun; eUnknown alone is 0.
        /// </summary>
        eLogAndAbortSequence = -1979707391,
        eLogAndAbortCurrentRunOnly = -1979707390,
        eLogAndAbortSequenceAfterRunCompletes = -1979707389,
        eLogWarningMessage = -1979707388,
        eLogInformationMessage = -1979707387,
        eLogDataAuditTrailEntry = -1979707386,
        eLogAndUserStoppedCurrentRun = -1979707385,
    }

    public enum ERCDeviceActivityState
    {
        eInactive = 0,
        eActive = 1,
    }

    /// <summary>
    /// Obsolete makes the compiler warn wherever this enum is used.
    /// </summary>
    [Obsolete("The TrayUI interfaces have been depreciated.")]
    public enum ERCVialActions
    {
        eVialClick = 1,
        eRunVial = 2,
        eOpenData = 3,
        eOpenMethod = 4,
        eOpenPretreat = 5,
    }

    public enum ESampleIdentifierCompareStates
    {
        eNotCompared = 0,
        eMatch = 1,
        eMismatch = 2,
    }
}
