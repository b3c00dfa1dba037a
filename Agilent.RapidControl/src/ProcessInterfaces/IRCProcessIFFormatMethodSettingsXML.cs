/*
 * Declares a process interface built on IRCProcessIFMethod whose only added call returns formatted
 * method settings as a String and takes no arguments, so its result can rest only on the
 * implementer's own state.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("524B06BD-B709-42f7-868B-702D42F7ABF7")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    // IRCProcessIFFormatMethodSettingsXML
    public interface IRCProcessIFFormatMethodSettingsXML : IRCProcessIFMethod, 
			IRCProcessIFBase, IRCIFBase, IRCProcessIFBaseEvents
    {
        String FormatMethodSettingsXML();
    }
}
