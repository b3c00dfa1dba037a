using System;
using System.Linq;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.UnifiedControlInterfaces;

namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// Specifies a method to invoke when publishing device event on callback.
    /// </summary>
    /// <remarks>
    /// <para>An object of this type is required when subscribing to device event on callback using the Callback event of an object that supports the IRCUnifiedDirectDeviceCommunication interface.</para>
    /// </remarks>
    /// <param name="deviceNum">Device number of the instrument</param>
    /// <param name="eventData">Event data</param>
    /// <exception cref="Agilent.RapidControl.DataInterfaces.RCIFException">This exception occurs when error is occurred, but the type of the error is not important</exception>
    [ComVisible(true), Guid("61CC4458-E460-4012-B59F-9EEE8008DA87")]
    public delegate void UnifiedDirectDeviceCommunicationEventHandler(int deviceNum, string eventData);

    /// <summary>
    /// This interface provides a method to communicate directly with a device.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true), Guid("3ECE1D4D-7721-4647-A87A-A517136B32AF")]
    public interface IRCUnifiedDirectDeviceCommunication
    {
        /// <summary>
        /// Communicates directly with a device.
        /// </summary>
        /// <param name="deviceNum">Device number of the instrument.</param>
        /// <param name="settings">A document which contains settings for device communication.</param>
        /// <returns>A document that contains data returned from the device.</returns>
        string Execute(int deviceNum, string settings);
        /// <summary>
        /// Raised by the device outside of any Execute call, so a handler may run while a command
        /// is still in progress. Handlers receive the device number with each event, which lets one
        /// subscriber serve several instruments. Delegate declares RCIFException as possible, so
        /// subscribers should expect it from the publisher's side too.
        /// </summary>
        event UnifiedDirectDeviceCommunicationEventHandler Callback;
    }
}
