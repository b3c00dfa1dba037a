/*
 * Declares a process interface that takes old and new pretreat settings as XML strings and returns
 * the audit trail for the change between them as a String.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("67786924-9112-463b-91B4-E0A7BDD74A8A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    // IRCProcessIFPretreatSettingsAuditTrailXML
    public interface IRCProcessIFPretreatSettingsAuditTrailXML : IRCProcessIFBase, 
			IRCIFBase, IRCProcessIFBaseEvents
    {
        String GetPretreatSettingsAuditTrailXML(String xmlOldPretreatSettings, 
					String xmlNewPretreatSettings);
    }
}
