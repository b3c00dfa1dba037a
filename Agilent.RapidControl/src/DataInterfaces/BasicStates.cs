using Agilent.RapidControl.Types;

namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// The four basic states of a device as the host shows them.
    /// </summary>
    public interface IRCBasicStates
    {
        EDeviceConnectionStates ConnectionState { get; set; }
        EDeviceErrorStates ErrorState { get; set; }
        EDeviceReadyStates ReadyState { get; set; }
        EDeviceRunStates RunState { get; set; }
    }

    /// <summary>
    /// Display lines that explain the basic states, one line per reason.
    /// </summary>
    public interface IRCBasicStateInfos
    {
        string[] ErrorInfo { get; set; }
        string[] NotReadyInfo { get; set; }
        string[] OfflineInfo { get; set; }
    }
}
