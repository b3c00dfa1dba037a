using System;
using System.Runtime.InteropServices;



namespace Agilent.RapidControl.Types
{
  /// <summary>
  /// This interface describes the address of a module in a Linear Sample Container (Sample Position).
  /// </summary>
  [Guid("5A7D7511-2A93-4EBD-AA7B-CC875BED2115")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRCLinearSampleContainerAddress : IRCSampleContainerAddress
  {
    /// <summary>
    /// Defines the linear sample return address.  The address consists of  a single unsigned integer starting
    ///  at 0 and continuously increasing each location by 1, i.e. 0, 1, 2, 3, 4, 5,…
    /// </summary>
    uint SampleAddress { get; }
  } ;
}
