namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// One injection of a sequence line: vial, volume and sample identification.
    /// </summary>
    public interface IRCInjectionType
    {
        string InjectionVial { get; set; }
        double InjectionVolume { get; set; }
        bool VolumeSpecified { get; set; }
        string SampleID { get; set; }
        string OnSampleIDMismatch { get; set; }
    }

    public interface IRCInjectionTypeSampleTypeInfo
    {
        string SampleType { get; set; }
        bool SampleTypeSpecified { get; set; }
    }

    /// <summary>
    /// The injection (and the next one) of one injector.
    /// </summary>
    public interface IRCInjectorType
    {
        string InjectorTypeID { get; set; }
        IRCInjectionType Injection { get; set; }
        IRCInjectionType NextInjection { get; set; }
    }

    public interface IRCInjectionInfo
    {
        IRCInjectorType[] Injectors { get; set; }
    }

    /// <summary>
    /// The places a device can inject from, for the host's method and sequence forms.
    /// </summary>
    public interface IRCInjectorInfo
    {
        IRCInjectLocationType[] InjectLocation { get; set; }
    }

    public interface IRCInjectLocationType
    {
        string Name { get; set; }
        string LocationID { get; set; }
        string AllInjectorsName { get; set; }
        bool MultiInjectSupport { get; set; }
        IRCInjectorDescription[] InjectorDescriptions { get; set; }
    }

    public interface IRCInjectorDescription
    {
        string ID { get; set; }
        string Name { get; set; }
    }

    public interface IRCInjectionVolumeEntry
    {
    }

    public interface IRCVialPositionEntry
    {
    }

    public interface IRCInitializeDeviceFlags
    {
    }

    public interface IRCConfigOptions
    {
    }
}
