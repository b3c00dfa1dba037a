namespace Agilent.RapidControl.KeyValueInterfaces
{
    /// <summary>
    /// Base of the typed key-value entries (string, int, double, collection): the key the value is
    /// stored under.
    /// </summary>
    public interface IRCKeyValue
    {
        string ID { get; set; }
    }
}
