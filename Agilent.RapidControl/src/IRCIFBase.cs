namespace Agilent.RapidControl
{
    /// <summary>
    /// Common base of the host's interfaces (process, control, config, generic items). It carries
    /// no members; a host finds the concrete interfaces of an object by casting.
    /// </summary>
    public interface IRCIFBase
    {
    }
}
