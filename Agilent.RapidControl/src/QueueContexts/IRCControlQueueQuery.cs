/*
 * Combines queue context handling with the control interfaces and adds retrieval of query results
 * for one queue context ID, plus an event announcing new results.
 */
namespace Agilent.RapidControl.QueueContexts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ControlInterfaces;

	[ComVisible(false)]
	public interface IRCControlQueueQuery : IRCQueueContexts, IRCIFBase, IRCControlIFBase, 
			IRCControlIFBaseEvents {
        IEnumerable<RCQueueQueryResult> RetrieveQueueQueryResults(String queueContextId);
        
		event EventHandler<NewResultNotificationEventArgs> NewResultNotification;
    }
}
