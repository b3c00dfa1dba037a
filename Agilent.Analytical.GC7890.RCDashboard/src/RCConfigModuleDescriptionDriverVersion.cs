namespace Agilent.Analytical.GC7890.RCDashboard
{
    using Agilent.Analytical.GC7890.Driver;
    using Agilent.RapidControl.ConfigInterfaces;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.KeyValueInterfaces;


    /// <summary>
    /// Module information 
    /// </summary>
    public class RCConfigModuleDescriptionDriverVersion
        : IRCConfigModuleDescriptionDriverVersion
    {
        /// <summary>
        /// Builds the offline description: only the driver version and vendor are known before a
        /// connection fills in the rest.
        /// </summary>
        public RCConfigModuleDescriptionDriverVersion()
        {
            //  Get the driver version
            var driverVersion = DriverSupport.DriverFileVersionAttribute;
            
            // Build the offline description
            this.DriverVersion = driverVersion;
            this.ConnectionInfo = new Agilent.Analytical.GC7890.DataHelper.ConnectionInfoHelper();
            // A dash is shown instead of an empty field because there is no address to report.
            this.ConnectionInfo.Address = "--";  // no address to report
            this.FirmwareRevision = string.Empty;
            this.ModuleDisplayName = string.Empty;
            this.ModuleID = string.Empty;
            // Goes through the setter, so the empty string is stored as "--".
            this.SerialNumber = string.Empty;
            this.Vendor = "Agilent Technologies, Inc";
        }

        /// <summary>
        /// Driver version. Gets or sets the driver version
        /// </summary>
        public string DriverVersion { get; set; }

        /// <summary>
        /// Additional descriptions
        /// </summary>
        public IRCKeyValueString[] AdditionalDescriptions
        {
            // A new empty array on every read, so callers can enumerate without a null check.
            get { return new IRCKeyValueString[0]; }
        }

        /// <summary>
        /// Connection Information
        /// </summary>
        public IRCConnectionInfo ConnectionInfo { get; set; }

        /// <summary>
        /// Firmware revision
        /// </summary>
        public string FirmwareRevision { get; set; }

        /// <summary>
        /// Module display name
        /// </summary>
        public string ModuleDisplayName { get; set; }

        /// <summary>
        /// Module ID
        /// </summary>
        public string ModuleID { get; set; }

        /// <summary>
        /// The module serial number
        /// </summary>
        string m_serialNumber;
        public string SerialNumber
        {
            get
            {
                return m_serialNumber;
            }
            set
            {
                // Null, empty, or bracketed values are shown as "--"; for example "[none]" becomes
                // "--" while "US123" is kept.
                m_serialNumber = (string.IsNullOrEmpty(value)) || (value.StartsWith("[")) ? "--" : value;
            }
        }

        /// <summary>
        /// The module's vendor/manufacturer.
        /// </summary>
        public string Vendor { get; set; }
    }
}
