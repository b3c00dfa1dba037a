/*
 * Declares an obsolete process interface built on IRCProcessIFMethod whose only added call returns
 * formatted method settings as a String; any use compiles with a warning that names the XML
 * variant.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("A031E31D-C7C4-4a5f-BBF7-AB55D89B2D98")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	[ObsoleteAttribute("This interface has been depreciated. Use IRCProcessIFFormatMethodSettingsXML instead.")]
    // IRCProcessIFFormatMethodSettings
    public interface IRCProcessIFFormatMethodSettings : IRCProcessIFMethod, 
		IRCProcessIFBase, IRCIFBase, IRCProcessIFBaseEvents
    {
        String FormatMethodSettings();
    }
}
