namespace Agilent.RapidControl.InterfaceAccess
{
    /// <summary>
    /// Handed in by the host to plug-ins that need to reach the host's interfaces.
    /// </summary>
    public interface IRCInterfaceAccessProvider
    {
    }
}
