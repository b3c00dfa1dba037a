/*
 * Declares a COM dual interface that hands out an IRCResources instance for a string identifier
 * through an out parameter.
 */
namespace Agilent.RapidControl.ResourceInterfaces
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[GuidAttribute("519D7065-9B2D-4e46-8B55-F5B4CBF698C5")]
	[InterfaceTypeAttribute( ComInterfaceType.InterfaceIsDual )]
	// IRCResourcesProvider
	public interface IRCResourcesProvider 
	{
		void GetResourceInterface( String identifier, out IRCResources resources);
	}
}
