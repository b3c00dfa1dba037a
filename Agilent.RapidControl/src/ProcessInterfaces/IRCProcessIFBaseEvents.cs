/*
 * Declares, outside COM, the LogEntry and DriverRequest events that the process interfaces
 * inherit.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ProcessInterfaces;

	using Agilent.RapidControl.Types;

    [ComVisible(false)]
    public interface IRCProcessIFBaseEvents : IRCIFBase {
        event LogEntryEventHandler LogEntry;
		event DriverRequestEventHandler DriverRequest;
	}
}
