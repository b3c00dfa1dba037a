/*
 * Declares a process interface built on IRCProcessIFPretreat whose only added call returns
 * formatted pretreat settings as a String and takes no arguments, so it works from the
 * implementer's own state.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("192397C8-8CF1-4e7e-9231-C7A64AFA485A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    // IRCProcessIFFormatPretreatSettingsXML
    public interface IRCProcessIFFormatPretreatSettingsXML : IRCProcessIFPretreat, 
			IRCProcessIFBase, IRCIFBase, IRCProcessIFBaseEvents
    {
        String FormatPretreatSettingsXML();
    }
}
