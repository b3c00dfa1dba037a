/*
 * Declares the event delegate types for device events, all hidden from COM. Most Unified variants
 * add an int device number, while UnifiedDriverRequestEventHandler keeps the same parameters as
 * DriverRequestEventHandler.
 */
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// Passes the sender with an ExtendedLogEventArg, while LogEntryEventHandler passes two plain
    /// strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void ControlLogError2EventHandler(object sender, ExtendedLogEventArg eventArgs);

    [ComVisible(false)]
    public delegate void DataChangedNotificationEventHandler(EDeviceNotification notifyID, string xmlNotify);

    [ComVisible(false)]
    public delegate void DirectControlEventHandler(string xmlData);

    [ComVisible(false)]
    public delegate void DirtyEventHandler();

    /// <summary>
    /// driverRequestList is passed by ref, so a handler may replace the caller's array, and the
    /// caller must read the variable after invoking.
    /// </summary>
    [ComVisible(false)]
    public delegate void DriverRequestEventHandler(string[] identifiers, ref DataInterfaces.IRCDriverRequest[] driverRequestList);

    [ComVisible(false)]
    public delegate void LogEntryEventHandler(string strLogMessage, string strENErrorMessage);

    [ComVisible(false)]
    public delegate void RequestResponseEventHandler(string xmlData);

    [ComVisible(false)]
    public delegate void SampleContainerDeviceChangedHandler(object sender, SampleContainerDeviceChangedEventArgs eventArgs);

    [ComVisible(false)]
    public delegate void UnifiedConnectionStateEventHandler(int nDeviceNum, EDeviceConnectionStates eState);

    [ComVisible(false)]
    public delegate void UnifiedControlLogError2EventHandler(object sender, int nDeviceNum, ExtendedLogEventArg eventArgs);

    [ComVisible(false)]
    public delegate void UnifiedDeviceNotificationEventHandler(int nDeviceNum, EDeviceNotification eNotifyID, string xmlNotify);

    [ComVisible(false)]
    public delegate void UnifiedDirectControlEventHandler(int nDeviceNum, string xmlData);

    [ComVisible(false)]
    public delegate void UnifiedDriverRequestEventHandler(string[] identifiers, ref DataInterfaces.IRCDriverRequest[] DriverRequestList);
}
