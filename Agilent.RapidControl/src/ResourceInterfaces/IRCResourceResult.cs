/*
 * Declares a read-only result that pairs an EResourceResult code with a ResultString; the
 * IRCResources calls return it.
 */
namespace Agilent.RapidControl.ResourceInterfaces
{
	using System;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[GuidAttribute("DA8EA0BE-3565-4687-B9CA-FD8CB3572F21")]
	[InterfaceTypeAttribute( ComInterfaceType.InterfaceIsDual )]

	// IRCResourceResult
	public interface IRCResourceResult 
	{
		EResourceResult ResourceResult {  get; }
		
		String ResultString {  get; } 
	}
}
