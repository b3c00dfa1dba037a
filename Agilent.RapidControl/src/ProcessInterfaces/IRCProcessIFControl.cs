/*
 * Declares a process interface that inherits the DirectControl and RequestResponse events and also
 * accepts a request response and a device status, each passed in as an XML string.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;
    using Agilent.RapidControl.Types;
    using Agilent.RapidControl.GenericInterfaces;


    [ComVisible(true)]
    [GuidAttribute("68F1CF80-21E3-415b-A013-C448257DD342")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    // IRCProcessIFControl
    public interface IRCProcessIFControl : IRCProcessIFBase, IRCIFBase, 
		IRCProcessIFBaseEvents, IRCProcessIFControlEvents
    {
        void ReturnedRequestResponse(String xmlResponse);
        void SetDeviceStatus(String xmlStatus);
    }
}
