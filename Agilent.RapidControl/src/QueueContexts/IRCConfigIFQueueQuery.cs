/*
 * Declares a configuration interface, hidden from COM, that lists the queue context types and the
 * queue query types it supports as enumerables.
 */
namespace Agilent.RapidControl.QueueContexts
{
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ConfigInterfaces;

    [ComVisible(false)]
    public interface IRCConfigIFQueueQuery : IRCConfigIFBase, IRCIFBase, 
			IRCConfigIFBaseEvents {
        IEnumerable<IRCQueueContextType> SupportedQueueContextTypes { get; }
        IEnumerable<IRCQueueQueryType> SupportedQueueQueryTypes { get; }
    }
}
