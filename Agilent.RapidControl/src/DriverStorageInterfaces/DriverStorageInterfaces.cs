using Agilent.RapidControl.DataInterfaces;

namespace Agilent.RapidControl.DriverStorageInterfaces
{
    /// <summary>
    /// Asks the host for stored driver data; the host fills data and hands back the cookie of the
    /// lock that store and unlock then use.
    /// </summary>
    public delegate void RequestDriverDataEventHandler(string ID, IRCDriverDataOptions options, ref IRCDriverData data, ref int nCookie);

    public delegate void StoreDriverDataEventHandler(string ID, IRCDriverDataOptions options, IRCDriverData data, int nCookie);

    public delegate void UnlockDriverDataEventHandler(string ID, IRCDriverDataOptions options, int nCookie);

    /// <summary>
    /// Driver storage events of a driver.
    /// </summary>
    public interface IRCDriverDataEventsIF
    {
    }
}
