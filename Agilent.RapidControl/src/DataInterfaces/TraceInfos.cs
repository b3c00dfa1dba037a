namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// Identity of a signal: "{DeviceShortName}{SignalIndex}{DetectorPositionID}", or a free text
    /// when the driver uses descriptive signal IDs.
    /// </summary>
    public interface IRCTraceInfoEx
    {
        string SignalID { get; set; }
        string DeviceShortName { get; set; }
        int SignalIndex { get; set; }
        string DetectorPositionID { get; set; }
        bool UseDescriptiveSignalID { get; set; }
    }

    /// <summary>
    /// Description of a trace as the host shows it.
    /// </summary>
    public interface IRCTraceInfoBase : IRCTraceInfoEx
    {
        string TraceName { get; set; }
        double YAxisMult { get; set; }
        string YAxisTitle { get; set; }
        string DetectorName { get; set; }
    }

    /// <summary>
    /// ChemStation specific trace description.
    /// </summary>
    public interface IRCChemStationTraceInfo
    {
    }

    public interface IRCAuxTraceInfo : IRCTraceInfoBase
    {
        IRCChemStationTraceInfo ChemStationTraceInfo { get; set; }
    }

    public interface IRCChromTraceInfo : IRCTraceInfoBase
    {
        bool IsIntegrable { get; set; }
        bool WantMultiChannnel { get; set; }
        bool IsEquidistant { get; set; }
        IRCChemStationTraceInfo ChemStationTraceInfo { get; set; }
    }

    public interface IRCMonitorTraceInfo : IRCTraceInfoBase
    {
    }

    public interface IRCExpectedTraceInfo : IRCTraceInfoBase
    {
    }

    public interface IRCUVSpectrumTraceInfo : IRCTraceInfoBase
    {
        int Type { get; set; }
        double XAxisMult { get; set; }
        string XAxisTitle { get; set; }
        IRCChemStationTraceInfo ChemStationTraceInfo { get; set; }
    }
}
