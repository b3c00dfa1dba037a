/*
 * Declares the run settings of traces as interfaces only, with no behaviour of their own. The aux,
 * chromatogram and UV spectrum trace infos each extend the common base and reach shared parts
 * through properties. All three hold a post-run acquisition part, the aux info alone a scaling
 * part, and the chromatogram and UV infos a signal association part. The MS spectrum info has no
 * members and does not extend the base.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// Run settings common to all traces.
    /// </summary>
    public interface IRCTraceRunInfoBase : IRCTraceInfoEx
    {
        double RunTime { get; set; }
        double SampleFreq { get; set; }
        string TraceName { get; set; }
        double YAxisMult { get; set; }
        string YAxisTitle { get; set; }
    }

    public interface IRCTraceRunInfoPostRunACQ
    {
        bool ClearData { get; set; }
        bool EnablePostRunACQ { get; set; }
    }

    public interface IRCTraceRunInfoScaling
    {
        double TraceMaxScaleRange { get; set; }
        double TraceMinScaleRange { get; set; }
        int TraceScaleType { get; set; }
    }

    public interface IRCChromTraceRunInfoSignalAssociation
    {
        int SignalAssociation { get; set; }
    }

    public interface IRCAuxTraceRunInfo : IRCTraceRunInfoBase
    {
        bool AdjustRunTime { get; set; }
        /// <summary>
        /// Each part is an object of its own, so setting this property swaps the whole part rather
        /// than single settings in it.
        /// </summary>
        IRCTraceRunInfoPostRunACQ PostRunACQ { get; set; }
        IRCTraceRunInfoScaling Scaling { get; set; }
    }

    public interface IRCChromTraceRunInfo : IRCTraceRunInfoBase
    {
        bool Acquire { get; set; }
        bool IsIntegrable { get; set; }
        IRCTraceRunInfoPostRunACQ PostRunACQ { get; set; }
        double RunDelayTime { get; set; }
        IRCChromTraceRunInfoSignalAssociation SignalAssociation { get; set; }
        bool IsEquidistant { get; set; }
    }

    public interface IRCUVSpectrumTraceRunInfo : IRCTraceRunInfoBase
    {
        bool Acquire { get; set; }
        bool EnabledBackgroundSpectrum { get; set; }
        double FromWavelength { get; set; }
        IRCTraceRunInfoPostRunACQ PostRunACQ { get; set; }
        double RunDelayTime { get; set; }
        /// <summary>
        /// The UV spectrum info takes the chromatogram's signal association type.
        /// </summary>
        IRCChromTraceRunInfoSignalAssociation SignalAssociation { get; set; }
        double Step { get; set; }
        double ToWavelength { get; set; }
    }

    public interface IRCMSSpectrumTraceRunInfo
    {
    }
}
