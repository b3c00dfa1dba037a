namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.ProcessInterfaces;

    /// <summary>
    /// Dual COM interface through which the driver lists the vial positions for each injector.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("2A4A819B-B244-444a-ADCD-A03E107CA94A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    //
    // IRCProcessIFAutosamplerVialPositions
    //
    public interface IRCProcessIFAutosamplerVialPositions : IRCProcessIFBase, IRCIFBase, 
			IRCProcessIFBaseEvents
    {
		//
		// The driver may, at any time, decide to change a drop-down list that enumerates 
		// Vial Positions on the Rapid Control user interface such as an 
		// entry on a job form or in a configuration panel.
		// Keys contained in IRCVialPositionEntry are intended to uniquely 
		// identify the entry and thus allow the driver to determine
		// the intended target when configuring the FlexArm thus allowing 
		// Vial Positions to be added, removed or modified.
		void GetValidVialPositions(String injectorID, out IRCVialPositionEntry[] vialPositions);
	}
}
