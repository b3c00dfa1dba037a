using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
	/// <summary>
	/// This interface describes the Index - ID Mapping Information of the device
	/// </summary>
	[Guid("F2FF39FB-0F3B-4B2B-AD9B-AFE1BD8C6CC1")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRCSampleContainerIndex2IDFormattingInfo : IRCSampleContainerDeviceFormattingInfo
	{
    /// <summary>
    /// This loop provide a mapping of the Location ID (NRlphabetL) to a simple integer index (0,1,2..N)
    /// </summary>
	  IRCLocationID2IndexMapping[] LocationID2IndexMapping
	  {
	    // Each Index here is the value an IRCSampleContainerDeviceAddressIndexIDMapping.Index must
	    // be drawn from.
	    get;
	  }
	};
}
