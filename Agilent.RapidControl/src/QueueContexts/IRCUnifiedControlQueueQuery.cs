/*
 * Mirrors IRCControlQueueQuery for the unified control interfaces, with the same queue context
 * calls, result retrieval by queue context ID and new-result event.
 */
namespace Agilent.RapidControl.QueueContexts
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.UnifiedControlInterfaces;

	[ComVisible(false)]
	public interface IRCUnifiedControlQueueQuery: IRCQueueContexts, IRCIFBase, IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents {
        IEnumerable<RCQueueQueryResult> RetrieveQueueQueryResults(String queueContextId);
        
		event EventHandler<NewResultNotificationEventArgs> NewResultNotification;
    }
}
