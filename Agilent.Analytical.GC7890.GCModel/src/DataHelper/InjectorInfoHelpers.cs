using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
    /// <summary>The injection locations of a GC, as handed to the host.</summary>
    public class InjectorInfoHelper : IRCInjectorInfo
    {
        public IRCInjectLocationType[] InjectLocation { get; set; }
    }

    /// <summary>One injection location (GC injectors, gas sampling valves, selector ...).</summary>
    public class InjectLocationTypeHelper : IRCInjectLocationType
    {
        public string Name { get; set; }
        public string LocationID { get; set; }
        public string AllInjectorsName { get; set; }
        public bool MultiInjectSupport { get; set; }
        public IRCInjectorDescription[] InjectorDescriptions { get; set; }
    }

    /// <summary>One injector of a location.</summary>
    public class InjectorDescriptionHelper : IRCInjectorDescription
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
