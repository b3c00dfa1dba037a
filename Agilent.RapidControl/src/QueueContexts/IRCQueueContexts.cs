/*
 * Declares how a queue context is handled by its ID: it is opened with detail callbacks and query
 * types, its data is set through SetQueueContextData between calls named Begin and End data
 * update, and it is closed.
 */
namespace Agilent.RapidControl.QueueContexts
{
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public interface IRCQueueContexts: IRCIFBase {
        void OpenQueueContext(RCQueueContext context, IRCJobDetailCallbackMethods detailCallbacks, IRCQueueQueryType[] queryTypes);
        void CloseQueueContext(string queueContextId);
        void BeginQueueContextDataUpdate(string queueContextId, RCQueueContextDataUpdateCondition updateCondition);
        void SetQueueContextData(string queueContextId, IEnumerable<RCQueueContextData> queueContextData);
        void EndQueueContextDataUpdate(string queueContextId);
    }
}
