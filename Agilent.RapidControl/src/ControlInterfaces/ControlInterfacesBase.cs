namespace Agilent.RapidControl.ControlInterfaces
{
    /// <summary>
    /// Base of the control interfaces a driver offers the host for one device.
    /// </summary>
    public interface IRCControlIFBase
    {
    }

    /// <summary>
    /// Base of the events of the control interfaces.
    /// </summary>
    public interface IRCControlIFBaseEvents
    {
    }

    /// <summary>
    /// Control interface of an autosampler.
    /// </summary>
    public interface IRCControlAutosampler
    {
    }
}
