/*
 * Declares an obsolete process interface built on IRCProcessIFPretreat whose only added call
 * returns formatted pretreat settings as a String; any use compiles with a warning that names the
 * XML variant.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("8F9FDAAE-5401-40a8-9DAF-508FD486E430")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	[ObsoleteAttribute("This interface is depreciated. Use IRCProcessIFFormatPretreatSettingsXML instead.")]
    // IRCProcessIFFormatPretreatSettings
    public interface IRCProcessIFFormatPretreatSettings : IRCProcessIFPretreat, 
			IRCProcessIFBase, IRCIFBase, IRCProcessIFBaseEvents
    {
        String FormatPretreatSettings();
    }
}
