using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.TraceMarker
{
  /// <summary>
  /// Interface IRCMonitorTraceDataInfo
  /// 
  /// This Interface is also implemented by plugin IOTrace Driver and Plugin (data client)
  /// overriding above Interface
  /// 
  /// </summary>
  [Guid("6044F886-A55D-4b33-A85D-37069CCCCDD2")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRCMonitorTraceDataInfoMarker : DataInterfaces.IRCMonitorTraceDataInfo
  {
    /// <summary>
    /// Optional additional informations (Markers) to be added in chromatogram. An array of TraceMarkerTime/Message pairs, for instance.
    /// </summary>
    IRCTraceDataMarker[] MonitorTraceDataMarker { get; }
  }
}
