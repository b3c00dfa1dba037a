using System;
using System.Runtime.InteropServices;
using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.Types
{
	/// <summary>
	/// This interface describes the address of a module in a IndexID Sample Container.
	/// </summary>
	[Guid("E2FAFC48-D9DB-4EF3-92DA-E9BEC2F1968D")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRCSampleContainerDeviceAddressIndexIDMapping2 : IRCSampleContainerDeviceAddress2
	{
	    /// <summary>
	    /// Defines the linear device return address. The address consists of a single  unsigned integer starting at 0  
	    /// and continuously increasing each location by 1, i.e. 0, 1, 2, 3, 4, 5,… 
	    /// The effective index and it’s set appear in the IndexID2LocationMapping loop. Index does not have to be sequential, but it needs to be a subset of what is spec’d in the Location ID2Index mapping for a particular device.
	    /// </summary>
        uint Index { get;}

	    /// <summary>
	    /// Indicates whether <see cref="Index"/> is specified.
	    /// </summary>
	    bool IndexSpecified { get; }
	};
}
