/*
 * Declares get and set calls for driver items named by a string identifier, with separate string,
 * Int32 and Double variants; the getters return their value through an out parameter.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    /// <summary>
    /// Marked obsolete without the error flag, so any use still compiles, but with a warning.
    /// </summary>
    [ObsoleteAttribute("This interface has been depreciated. Use IRCResources instead.")]
    [ComVisible(true)]
    [GuidAttribute("254F6FE8-CEB9-45b9-89B1-DA1D59248718")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    //IRCProcessDriverItem
    public interface IRCProcessDriverItem : IRCProcessIFBase, IRCIFBase, 
		IRCProcessIFBaseEvents {
		void GetDriverItem(String Identifier, out String DriverItem);
        void GetDriverItemInt(String Identifier, out Int32 DriverItem);
        void GetDriverItemDouble(String Identifier, out Double DriverItem);
        void SetDriverItem(String Identifier, String DriverItem);
        void SetDriverItemInt(String Identifier, Int32 DriverItem);
        void SetDriverItemDouble(String Identifier, Double DriverItem);
    }
}
