using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ControlInterfaces;

namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// Specifies a method to invoke when subscribing to data ready events.
    /// </summary>
    /// <remarks>
    /// <para>An object of this type is required when subscribing to data ready events using the Data event of an object that supports the IRCUnifiedMassSpecDataReady interface.</para>
    /// <para>A device that supports the data ready interface generates data packets, based on some time interval or event, which it publishes using the data event.</para>
    /// </remarks>
    /// <param name="sender">The caller/publisher of the event.</param>
    /// <param name="deviceNum">Device number of the instrument</param>
    /// <param name="eventArgs">Event data</param>
    /// <exception cref="Agilent.RapidControl.DataInterfaces.RCIFException">This exception occurs when error is occurred, but the type of the error is not important</exception>
    public delegate void UnifiedMassSpecDataEventHandler(object sender, int deviceNum, MassSpecDataEventArgs eventArgs);
}
