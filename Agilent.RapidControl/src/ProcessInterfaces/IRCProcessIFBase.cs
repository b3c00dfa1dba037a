/*
 * Declares the members that the process interfaces share: accepting configuration settings as an
 * XML string, reporting the device maximum run time as a double, and an obsolete exit check.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("74D87DC5-24E5-4c0b-8115-9A4A13C1F04D")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	// IRCProcessIFBase
	public interface IRCProcessIFBase : IRCIFBase, IRCProcessIFBaseEvents {
		void SetConfigSettings( string xmlConfigSettings ); 
		
		[ObsoleteAttribute("This method is obsolete.")] 
		Boolean IsOKToExit( String status, out String whyNot );	
		
		double GetDeviceMaximumRunTime();
	}
}
