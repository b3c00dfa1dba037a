/*
 * Pairs a consistency check on XML pretreat settings, which returns an EConsistentPretreat grade
 * plus text on the inconsistencies, with a call that turns old pretreat XML into a resolved
 * version.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("1CF5ECDB-5505-4cb5-BD9D-4387F70D36E3")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    // IRCProcessIFPretreatResolution
    public interface IRCProcessIFPretreatResolution : IRCProcessIFBase, IRCIFBase, 
			IRCProcessIFBaseEvents
    {
        // Determines if pretreat is consistent, and if not, what is the resolution.
        EConsistentPretreat IsConsistentPretreat(String xmlPretreatSettings, 
					out String inconsistencies);
        
		/// <summary>
		/// Takes the old pretreat XML by value and returns the resolved XML only through the out
		/// string, so the caller's input string is left unchanged.
		/// </summary>
		void AutomaticallyResolvePretreat(String xmlOldPretreat, out String xmlResolvedPretreat);
    }
}
