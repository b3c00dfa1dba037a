/*
 * Declares an obsolete process interface that takes old and new pretreat settings strings and
 * returns audit trail text as a String; any use compiles with a warning that names the XML
 * variant.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("1848CBF3-7331-4eea-9608-9A1099F9E39E")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	[ObsoleteAttribute("This interface is depreciated. Use IRCProcessIFPretreatSettingsAuditTrailXML instead.")]
    // IRCProcessIFPretreatSettingsAuditTrail
    public interface IRCProcessIFPretreatSettingsAuditTrail : IRCProcessIFBase, 
			IRCIFBase, IRCProcessIFBaseEvents
    {
        String GetPretreatSettingsAuditTrail(String oldPretreatSettings, 
			String newPretreatSettings);
    }
}
