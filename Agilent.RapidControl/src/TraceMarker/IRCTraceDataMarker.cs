    using System;
    using System.Runtime.InteropServices;

namespace Agilent.RapidControl.TraceMarker
{
  /// <summary>
  /// Interface IRCTraceDataMarker
  /// 
  /// is a generic representation of a CDS marker, which can be annotated with a message to inform user of a problem during analysis.
  /// This message should appear at Communication Indicator and be written into log file and displayed on top of tab chromatogram
  /// and also appear in the chromatogram at the respective time to explain any unusual gap in the chromatogram.
  /// The message style (messagebox.. ) remains to the implementer's preference in the client.
  ///
  /// This interface is used from the client implementers from A1.L3.B1 project to request actions from other plugins ...
  /// 
  /// </summary>
  [Guid("1A1A33CC-8F7D-42fd-B3BE-75D681421E93")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRCTraceDataMarker
  {
    /// <summary>
    /// gets the TIME value ( in Minutes - min )  where TextMessage should be applied.
    /// </summary>
    double Time { get; }
  }
}
