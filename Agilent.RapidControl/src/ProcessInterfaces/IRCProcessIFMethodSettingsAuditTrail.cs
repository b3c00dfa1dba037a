/*
 * Declares an obsolete process interface that takes old and new method settings strings and
 * returns audit trail text as a String; any use compiles with a warning that names the XML
 * variant.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("A90E6F34-8486-4e28-B2A4-FA28EE93BAC0")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	//IRCProcessIFMethodSettingsAuditTrail
	[ObsoleteAttribute("This interface has been depreciated. Use IRCProcessIFMethodSettingsAuditTrailXML instead.")]
    public interface IRCProcessIFMethodSettingsAuditTrail : IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
    {
        String GetMethodSettingsAuditTrail(String oldSettings, String newSettings);
    }
}
