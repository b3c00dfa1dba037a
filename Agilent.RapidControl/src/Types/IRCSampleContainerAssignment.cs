using System;
using System.Runtime.InteropServices;
using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.Types
{
  /// <summary>
  /// This interface describes the assignment of a sample container.
  /// </summary>
  [Guid("B0561219-A79E-439D-861E-DA8B62B8AC11")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRCSampleContainerAssignment
  {
    /// <summary>
    ///  The location in the instrument of the plate/array.  Each location may only be, at most, one plate/array.
    /// </summary>
    string ContainerLocationAddress { get; }

    /// <summary>
    /// A sample Container declaration - sample container type and ID
    /// </summary>
    IRCSampleContainerDesciption Container { get;  }

  } ;
}
