namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// Information that comes with one block of trace data.
    /// </summary>
    public interface IRCChromTraceDataInfo
    {
        bool EndOfData { get; set; }
    }

    public interface IRCAuxTraceDataInfo
    {
        bool EndOfData { get; set; }
    }

    public interface IRCUVSpectrumTraceDataInfo
    {
        bool EndOfData { get; set; }
    }

    /// <summary>
    /// A monitor data block carries the identity of its signal.
    /// </summary>
    public interface IRCMonitorTraceDataInfo : IRCTraceInfoEx
    {
        bool ContainsStart { get; set; }
        bool ResetData { get; set; }
        int StartIndex { get; set; }
        string TraceName { get; set; }
        double YAxisMult { get; set; }
        string YAxisTitle { get; set; }
    }

    public interface IRCUVSpectra
    {
    }

    public interface IRCMassSpecScan
    {
    }
}
