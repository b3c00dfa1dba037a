namespace Agilent.RapidControl.ProcessInterfaces
{
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.ProcessInterfaces;

    /// <summary>
    /// Dual COM interface that reports the inject ports of the injector.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("B03ACB83-C794-4399-8EE7-C80CB6A632DF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]

    //
    // IRCProcessIFInjector
    //
    public interface IRCProcessIFInjector : IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
    {
        //
        // Returns inject ports present on this injector, can be displayed in method forms
        //
        void GetInjectorInfo(out IRCInjectorInfo injectorInfo);
    }
}
