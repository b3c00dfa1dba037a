namespace Agilent.RapidControl.QueueContexts
{
    /// <summary>
    /// Base class containing the queue data belonging to a certain <see cref="RCQueueContext"/>
    /// </summary>
    public abstract class RCQueueContextData
    {
        /// <summary>
        /// Creates the instance for a queue context.
        /// </summary>
        protected RCQueueContextData(string queueContextId)
        {
            // The id is stored unchecked and cannot change. It names the RCQueueContext whose Id
            // it matches.
            QueueContextId = queueContextId;
        }

        /// <summary>
        /// The id of the queurecontext object.
        /// </summary>
        public string QueueContextId { get; }
    }
}
