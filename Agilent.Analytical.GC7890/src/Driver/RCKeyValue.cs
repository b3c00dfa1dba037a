namespace Agilent.Analytical.GC7890.Driver
{
    /// <summary>
    /// A double value under a key, as the host's key/value interfaces carry it.
    /// </summary>
    public class RCKeyValueDouble : Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueDouble
    {
        public RCKeyValueDouble(string id, double value)
        {
            ID = id;
            Value = value;
        }

        public string ID { get; set; }
        public double Value { get; set; }
    }

    /// <summary>
    /// An integer value under a key.
    /// </summary>
    public class RCKeyValueInt : Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueInt
    {
        public RCKeyValueInt(string id, int value)
        {
            ID = id;
            Value = value;
        }

        public string ID { get; set; }
        public int Value { get; set; }
    }

    /// <summary>
    /// A string value under a key.
    /// </summary>
    public class RCKeyValueString : Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueString
    {
        public RCKeyValueString(string id, string value)
        {
            ID = id;
            Value = value;
        }

        public string ID { get; set; }
        public string Value { get; set; }
    }
}
