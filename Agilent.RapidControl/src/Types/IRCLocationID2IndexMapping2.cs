using System;
using System.Runtime.InteropServices;
using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.Types
{
	/// <summary>
	/// This interface describes a Mapping of a Container Index to a LocationId
	/// </summary>
	[Guid("D23F1937-D607-4757-898E-89ED23C95308")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRCLocationID2IndexMapping2
	{
        /// <summary>
        /// Specifies the index of an Index - LocationID - Mapping
        /// </summary>
        uint Index { get; }

        /// <summary>
        /// Specifies the sample container location identifier.
        /// </summary>
        string LocationID { get; }

        /// <summary>
        /// Specifies a list of location IDs with which the sample container location can be used. 
        /// If unspecified, the sample container location can only be used with the locations defined in the LocationID element.
        /// </summary>
        string[] CompatibleLocationIDs { get; }
	};
}
