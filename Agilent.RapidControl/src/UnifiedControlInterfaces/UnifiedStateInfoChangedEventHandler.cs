using System.Runtime.InteropServices;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// This delegate takes two params, the device number that has triggered the event,
    /// and IRCBasicStateInfos because NotifyPropertyController having a difficult time and getting the other sytemComponents 
    /// state info when on a new thread.
    /// </summary>
    /// <param name="nDeviceNum">Device number of the instrument</param>
    /// <param name="newStateInfos">New state Information for the instrument</param>
    [ComVisible(false)]
    public delegate void UnifiedStateInfoChangedEventHandler(int nDeviceNum, IRCBasicStateInfos newStateInfos);
}
