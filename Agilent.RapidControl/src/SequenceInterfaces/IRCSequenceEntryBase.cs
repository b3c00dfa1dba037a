namespace Agilent.RapidControl.SequenceInterfaces
{
    /// <summary>
    /// Common base of all sequence entry kinds (injection line, wait, stub line ...).
    /// </summary>
    public interface IRCSequenceEntryBase
    {
    }
}
