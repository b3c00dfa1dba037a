/*
 * Declares, outside COM, the DirectControl and RequestResponse events that IRCProcessIFControl
 * inherits, typed by delegates from Agilent.RapidControl.Types.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ProcessInterfaces;
	using Agilent.RapidControl.Types;

    [ComVisible(false)]
    public interface IRCProcessIFControlEvents : IRCIFBase {
        event DirectControlEventHandler DirectControl;
        event RequestResponseEventHandler RequestResponse;
    }
}
