/*
 * Declares a COM dual process interface that reports a method volume as a double for a named
 * injector, through an out parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.ProcessInterfaces
{
	[ComVisible(true) ]
	[Guid("0C2CC076-8EC3-41b8-84C1-314B59D5FD0E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]

	//IRCProcessMethodVolume
	public interface IRCProcessMethodVolume : IRCProcessIFBase, IRCIFBase, 
		IRCProcessIFBaseEvents
	{
		void GetMethodVolume( String injectorID, out Double volume );
	}
}
