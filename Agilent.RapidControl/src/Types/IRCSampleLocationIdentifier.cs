using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
  /// <summary>
  /// This interface describes a Location Identifier for a sample depending on if it's a Linear Sample Container (Tube) or a row/column sample container (Plate).
  /// 
  /// It is used for reading and parametrisation of the sample position on the device.
  /// </summary>
  [Guid("4DE12F55-AA2A-4B32-A9CB-52318E91E9D0")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRCSampleLocationIdentifier
  {
    /// <summary>
    /// A sample Container address as subtype of IRCSampleContainerDeviceAddress. 
    /// This is the address of a module in a Index ID Sample Container.
    /// </summary>
    IRCSampleContainerDeviceAddress SampleContainerDeviceAddress { get; }
    /// <summary>
    /// A sample Container address as subtype of IRCSampleContainerAddress:
    /// This is either the address of a Module in a Linear Sample Container
    /// or row/column sample position of known sample containers (e.g. plates).
    /// </summary>
    IRCSampleContainerAddress SampleContainerAddress { get; }



  } ;
}
