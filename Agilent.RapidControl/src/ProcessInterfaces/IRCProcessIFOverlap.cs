/*
 * Extends the autosampler interface with a single Boolean query on whether the current settings
 * support overlap; it takes no arguments and so answers from the implementer's state.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("6C667669-16D2-4449-AA6D-D3009AA63858")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    // IRCProcessIFOverlap
    public interface IRCProcessIFOverlap : IRCProcessIFAutosampler, IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
    {
        Boolean CurrentSettingsSupportOverlap();
    }
}
