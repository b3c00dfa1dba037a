    using System;
    using System.Runtime.InteropServices;

namespace Agilent.RapidControl.TraceMarker
{
  /// <summary>
  /// This interface is a specific TraceDataMarker 
  /// It is defined to work with messages indicating problems as Text which should be displayed in a chromatogram e.g.
  /// Sometimes such a message has to be overwritten. This can be done by stating a newer TraceMarker for this TIME.
  /// </summary>
  [Guid("ACFCF21B-A892-4ec0-A01E-44A6C4E387F6")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRCAnnotationTraceDataMarker : IRCTraceDataMarker
  {
    /// <summary>
    /// Text  is the message is displayed at position of TIME in chromatogram GUI display.
    /// </summary>
    string Text { get; }
  } ;
}
