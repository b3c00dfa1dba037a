/*
 * Declares one sequence line, IRCSequenceEntry, plus optional extension interfaces that an
 * implementation may also provide. A consumer can test an entry for each of them to read labels,
 * duration, fraction locations, run mode, sample container assignments, sample extension id, stub
 * flag or error behaviour.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.SequenceInterfaces
{
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.Types;
    using Agilent.RapidControl.Verification;

    /// <summary>
    /// Describes a single line of a sequence.
    /// </summary>
    [Guid("47255BB8-E30E-4897-A8F1-B0F46D33B013")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCSequenceEntry : IRCSequenceEntryBase
    {
        IRCInjectionInfo InjectionInfo { get; set; }
        int LineNumber { get; set; }
        int MethodId { get; set; }
        int PretreatId { get; set; }
        int Repetitions { get; set; }
    }

    public interface IRCSequenceEntryDescription : IRCSequenceEntryBase
    {
        string Label { get; }
        string LabelEN { get; }
        string Description { get; }
        string DescriptionEN { get; }
    }

    [ComVisible(false)]
    public interface IRCSequenceEntryDuration : IRCSequenceEntryBase
    {
        /// <summary>
        /// ValueUnit marks the duration as seconds in SI units; being nullable, it may carry no
        /// value at all.
        /// </summary>
        [ValueUnit("s", "SI", null)]
        double? Duration { get; }
    }

    public interface IRCSequenceEntryFractionExtensions : IRCSequenceEntry
    {
        string FractionStartLocation { get; }
        /// <summary>
        /// Each location is paired with a Specified flag, so an empty or default string can be told
        /// apart from one that was not given.
        /// </summary>
        bool FractionStartLocationSpecified { get; }
        string RecoveryStartLocation { get; }
        bool RecoveryStartLocationSpecified { get; }
    }

    public interface IRCSequenceEntryLine : IRCSequenceEntryBase
    {
        int LineNumber { get; }
    }

    public interface IRCSequenceEntryRunMode : IRCSequenceEntry
    {
        IRCInitializeDeviceFlags RunMode { get; }
    }

    /// <summary>
    /// Hidden from COM, as IEnumerable&lt;T&gt; is generic and COM cannot expose generic
    /// interfaces.
    /// </summary>
    [ComVisible(false)]
    public interface IRCSequenceEntrySampleContainerFractionCollector : IRCSequenceEntryBase
    {
        IEnumerable<IRCSampleContainerAssignment> SampleContainerAssignments { get; }
    }

    [ComVisible(false)]
    public interface IRCSequenceEntrySampleContainerInjector : IRCSequenceEntryBase
    {
        IEnumerable<IRCSampleContainerAssignment> SampleContainerAssignments { get; }
    }

    public interface IRCSequenceEntrySampleExtensions : IRCSequenceEntry
    {
        int SampleExtensionValuesId { get; }
    }

    public interface IRCSequenceEntryStubLine : IRCSequenceEntryBase
    {
        bool IsStub { get; }
    }

    [ComVisible(false)]
    public interface IRCSequenceEntryWait : IRCSequenceEntryLine, IRCSequenceEntryDuration
    {
        /// <summary>
        /// Nullable here, while IRCSequenceEntry.MethodId is a plain settable int; this interface
        /// does not derive from IRCSequenceEntry, so the two never clash.
        /// </summary>
        int? MethodId { get; }
    }

    [Guid("30E9DAC4-BEF6-4A26-9AB6-42331DBE437F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCSequenceEntry_RecoverableError : IRCSequenceEntry
    {
        IRCRecoverableErrorBehavior[] ErrorBehavior { get; }
    }
}
