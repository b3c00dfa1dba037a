/*
 * Declares a process interface that takes old and new method settings as XML strings and returns
 * the audit trail for the change between them as a String.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("1F453C0E-7EAC-4028-B496-88BF16A6B6F9")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    //IRCProcessIFMethodSettingsAuditTrailXML
    public interface IRCProcessIFMethodSettingsAuditTrailXML : IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
    {
        String GetMethodSettingsAuditTrailXML(String xmlOldSettings, String xmlNewSettings);
    }
}
