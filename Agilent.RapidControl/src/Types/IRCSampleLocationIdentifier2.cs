using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
  /// <summary>
  /// This interface describes a Location Identifier for a sample depending on if it's a Linear Sample Container (Tube) or a row/column sample container (Plate).
  /// 
  /// It is used for reading and parametrisation of the sample position on the device.
  /// </summary>
  [Guid("BCF94D56-B17F-4008-BE4F-EDCB293A3388")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRCSampleLocationIdentifier2
  {
    /// <summary>
    /// A pysical address structure that directly maps to the instrument device, 
    /// but this shouldn’t be exposed to the user.  It consists of 2 attributes: 
    /// the location id (NRlphabetL) and the variable name.
    /// This is the address of a module in a Index ID Sample Container.
    /// </summary>
    IRCSampleContainerDeviceAddress2 SampleContainerDeviceAddress { get; }
    /// <summary>
    /// A sample Container address as subtype of IRCSampleContainerAddress2. 
    /// This is either the address of a Module in a Linear Sample Container
    /// or row/column sample position of known sample containers (e.g. plates).
    /// </summary>
    IRCSampleContainerAddress2 SampleContainerAddress { get; }
  } ;
}
