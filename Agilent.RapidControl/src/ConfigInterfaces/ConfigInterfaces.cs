using Agilent.RapidControl.KeyValueInterfaces;

namespace Agilent.RapidControl.ConfigInterfaces
{
    /// <summary>
    /// Base of the configuration interfaces a driver offers the host.
    /// </summary>
    public interface IRCConfigIFBase
    {
    }

    /// <summary>
    /// Base of the events of the configuration interfaces.
    /// </summary>
    public interface IRCConfigIFBaseEvents
    {
    }

    /// <summary>
    /// How the host reaches a module.
    /// </summary>
    public interface IRCConnectionInfo
    {
        string Address { get; set; }
    }

    /// <summary>
    /// Identity of a module (firmware, serial number, vendor) and the version of its driver.
    /// </summary>
    public interface IRCConfigModuleDescriptionDriverVersion
    {
        string DriverVersion { get; set; }
        IRCKeyValueString[] AdditionalDescriptions { get; }
        IRCConnectionInfo ConnectionInfo { get; set; }
        string FirmwareRevision { get; set; }
        string ModuleDisplayName { get; set; }
        string ModuleID { get; set; }
        string SerialNumber { get; set; }
        string Vendor { get; set; }
    }
}
