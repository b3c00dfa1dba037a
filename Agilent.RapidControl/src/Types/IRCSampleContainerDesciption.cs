using System;
using System.Runtime.InteropServices;

using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.Types
{
  /// <summary>
  /// This interface describes the Id of a Sample Container.
  /// </summary>
  /// <remarks>
  /// A Sample Container can be a plate, a multi wash station or single wash station ...
  /// </remarks>
  [Guid("853E2374-C85B-4768-822C-0373AAA13251")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRCSampleContainerDesciption
  {
    /// <summary>
    /// A defined identification for the sampling device (e.g. DraggableContainerWashStationSpecific and BC4PlateCaddies).
    /// </summary>
    string ContainerID { get;  }
  } ;
}
