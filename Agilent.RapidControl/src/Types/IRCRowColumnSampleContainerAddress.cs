using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
  /// <summary>
  /// This interface describes the address of a module in a Row/Column Sample Container (Sample Plate).
  /// </summary>
  [Guid("6B6D8957-4326-492B-8F35-E07A985201DB")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRCRowColumnSampleContainerAddress : IRCSampleContainerAddress
  {
    /// <summary>
    /// Defines the row sample return address. The row address consists of a single  unsigned integer starting at 0 
    /// and continuously incrementing each row for  alphabetically increasing rows of wells  (e.g. A, B, C…). Ex. 0, 1, 2, 3, 4, 5,…
    /// </summary>
    uint Row { get;}

    /// <summary>
    /// Defines the column sample return address. The column address consists of a single  unsigned integer starting at 0  
    /// and continuously incrementing each row for  numerically increasing columns of wells (e.g. 1, 2, 3…). Ex. 0, 1, 2, 3, 4, 5,…
    /// </summary>
    uint Column { get;}

  } ;
}
