namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// Base of the unified control interfaces (one driver object for several devices, addressed
    /// by device number).
    /// </summary>
    public interface IRCUnifiedControlIFBase
    {
    }

    /// <summary>
    /// Base of the events of the unified control interfaces.
    /// </summary>
    public interface IRCUnifiedControlIFBaseEvents
    {
    }

    /// <summary>
    /// Unified control interface of an autosampler.
    /// </summary>
    public interface IRCUnifiedControlAutosampler
    {
    }

    /// <summary>
    /// Unified control interface for auxiliary traces.
    /// </summary>
    public interface IRCUnifiedControlAuxTraces
    {
    }
}
