using System;

namespace Agilent.RapidControl.QueueContexts
{
    /// <summary>
    /// Allows to send a context id to plugIns if new result data is available.
    /// </summary>
    public class NewResultNotificationEventArgs : EventArgs
    {
        /// <summary>
        /// Constructs new instance.
        /// </summary>
        /// <param name="queueContextId">The id of the notified queue context.</param>
        public NewResultNotificationEventArgs(string queueContextId)
        {
            // The event carries no result data, only the id of the queue context whose results are
            // new.
            QueueContextId = queueContextId;
        }

        /// <summary>
        /// The id of the notified queue context.
        /// </summary>
        public string QueueContextId { get; }
    }
}
