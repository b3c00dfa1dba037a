namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;
    using Agilent.RapidControl.DataInterfaces;

    //
    // IRCProcessIFAutosampler
    //
    [ComVisible(true)]
    [GuidAttribute("CCBEED1A-93FB-4a58-B799-AC2F2D3FF925")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IRCProcessIFAutosampler : IRCProcessIFBase, IRCIFBase, 
		IRCProcessIFBaseEvents
    {
        //
        // Get default volume supported by this autosampler, units not changeable by the user
        //
        void GetDefaultVolume(String injectorID, out Double volume, out String volumeUnits);

        //
        // Returns boolean (true = valid) and a string 
        // containing a user friendly error message (if error occured)
        //
        Boolean ValidateInjectionVolume(String injectorID, double vialVolume, String vial, out String error);

        //
        // Special volume description - nolonger supported (returns dummy values)
        //
		void GetValidVolumeDescription(String injectorID, out String shortLabel, 
				out String completeMessage ); 

        //
        // Get default vial supported by this autosampler, treated as free text
        //
        void GetDefaultVial(String injectorID, out String vial);

        //
        // Returns boolean (true = valid) and a string 
        // containing a user friendly error message (if error occured)
        //
        Boolean ValidateVial(String injectorID, String vial, out String error);

        /// <summary>
        /// Returns false when no next vial can be produced; nextVial is defined only when the
        /// result is true.
        /// </summary>
        Boolean IncrementVial(String injectorID, String currentVial, Int32 incrementBy, out String nextVial);

        //
        // Special vial description - nolonger supported (returns dummy values)
        //
		void GetValidVialDescription(String injectorID, out String shortLabel, 
			out String completeMessage);
    }
}
