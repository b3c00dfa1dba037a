namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.ProcessInterfaces;

    /// <summary>
    /// Dual COM interface through which the driver lists the injection volumes for each injector.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("73398256-2360-4dc1-BDB1-BBA08BAD9E83")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]

    //
    // IRCProcessIFAutosamplerInjectionVolumes
    //
    public interface IRCProcessIFAutosamplerInjectionVolumes : IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents {
        //
        // The driver may, at any time, decide to change a drop-down list that enumerates 
        // Injection Volumes on the Rapid Control user interface such as an entry
        // on a job form or in a configuration panel.
        // Keys contained in IRCInjectionVolumeEntry are used to uniquely 
        // identify the entry and thus allow the driver to determine
        // the intended target when configuring Rapid Control allowing 
        // Injection Volumes to be added, removed or modified.
        //
        void GetValidInjectionVolumes(String injectorID, out IRCInjectionVolumeEntry[] injectionVolumes);
    }
}
