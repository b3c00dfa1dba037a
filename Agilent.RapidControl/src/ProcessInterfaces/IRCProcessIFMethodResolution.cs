/*
 * Declares method consistency handling: IsConsistentMethod grades a settings string with an
 * EConsistentMethod value and returns text on the inconsistencies, and AutomaticallyResolveMethod
 * turns an old method string into a resolved one.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
	using System;
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ProcessInterfaces;

	[ComVisible(true)]
	[GuidAttribute("7E6DF4E6-B4BB-4b8b-B267-480C2DCFD807")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	// IRCProcessIFMethodResolution
	public interface IRCProcessIFMethodResolution : IRCProcessIFMethod, IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
	{
		EConsistentMethod IsConsistentMethod(string methodSettings, out String inconsistencies);
		void AutomaticallyResolveMethod( String oldMethod, out String resolvedMethod );
	}
}
