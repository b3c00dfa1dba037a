using System;
using System.Runtime.InteropServices;
using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.Types
{
	/// <summary>
	/// This interface describes a Mapping of a Container Index to a LocationId
	/// </summary>
	[Guid("38650164-2F78-47DC-8895-32F5904D6666")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRCLocationID2IndexMapping
	{
	    /// <summary>
	    /// Specifies the index of an Index - LocationID - Mapping
	    /// </summary>
        uint Index { get; }

	    /// <summary>
	    /// Specifies the sample container location identifier.
	    /// </summary>
	    string LocationID { get; }
	};
}
