namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    /// <summary>
    /// Pretreatment counterpart of IRCProcessIFMethod; settings are passed as strings.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("A5DDC2AC-2BB4-4c4b-BC5B-66C16AFB6B6C")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    // IRCProcessIFPretreat
    public interface IRCProcessIFPretreat : IRCProcessIFBase, IRCIFBase, 
		IRCProcessIFBaseEvents
    {
        //
        // string version of pretreat parameters
        //
        void SetPretreatSettings(String xmlPretreatSettings);

        //
        // Driver must return a String representation of the pretreat parameters.
        //
        void GetPretreatSettings(out String pretreatSettings);

        /// <summary>
        /// Gives the default pretreatment settings in the same string form as GetPretreatSettings.
        /// </summary>
        void GetDefaultPretreatSettings(out String pretreatSettings);
    }
}
