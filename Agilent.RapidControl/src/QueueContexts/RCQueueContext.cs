using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.QueueContexts
{
    /// <summary>
    /// Describes context to an object with queue data - <see cref="DataPropertyAttribute"/>
    /// </summary>
    public abstract class RCQueueContext
    {
        /// <summary>
        /// Creates an instance of the <see cref="RCQueueContext"/>.
        /// </summary>
        /// <param name="id">The identification of the context.</param>
        protected RCQueueContext(string id)
        {
            // Other objects name a context by this string: RCQueueContextData, RCQueueQueryResult
            // and NewResultNotificationEventArgs carry it as QueueContextId. It is stored as given
            // and cannot change afterward.
            Id = id;
        }

        /// <summary>
        /// Gets the context id of the queue context.
        /// </summary>
        public string Id { get; }
    }

    /// <summary>
    /// Creates an instance of the <see cref="RCQueueViewContext"/>. A queue context which provides a user interface to view
    /// or edit a queue e.g. <see cref="IRCExtendedQueueView"/> and <see cref="IRCExtendedQueueWizard"/>.
    /// </summary>
    public class RCQueueViewContext : RCQueueContext
    {
        /// <summary>
        /// Creates an instance of the <see cref="RCQueueViewContext"/>. 
        /// </summary>
        /// <param name="id">The identification of the context.</param>
        public RCQueueViewContext(string id) : base(id) 
        { }
    }

    /// <summary>
    /// Creates an instance of the <see cref="RCQueuePreExecutionContext"/>. A state in which data processing methods are being called in advance of the actual queue execution.
    /// </summary>
    public class RCQueuePreExecutionContext : RCQueueContext
    {
        /// <summary>
        /// Creates an instance of the <see cref="RCQueuePreExecutionContext"/>. 
        /// </summary>
        /// <param name="id">The identification of the context.</param>
        public RCQueuePreExecutionContext(string id) : base(id)
        { }
    }

    /// <summary>
    /// Creates an instance of the <see cref="RCQueueExecutionContext"/>. A state in which a queue is executioned.
    /// </summary>
    public class RCQueueExecutionContext : RCQueueContext
    {
        /// <summary>
        /// Creates an instance of the <see cref="RCQueueExecutionContext"/>. 
        /// </summary>
        /// <param name="id">The identification of the context.</param>
        public RCQueueExecutionContext(string id) : base(id)
        { }
    }

    /// <summary>
    /// Holds the conditions which determine if a new context data processing needs to be requested.
    /// </summary>
    public sealed class RCQueueContextDataUpdateCondition
    {
        /// <summary>
        /// Creates a new <see cref="RCQueueContextDataUpdateCondition"/>.
        /// </summary>
        /// <param name="enforceJobDetailsUpdate">Indicates if job details always need to be updated upon job change or if an update can be skipped if the job itself didn't change. This does not include job inner changes which change a property of the job.</param>
        public RCQueueContextDataUpdateCondition(bool enforceJobDetailsUpdate = false)
        {
            // The default, false, lets an update be skipped when the job itself is unchanged. True
            // forces job details to refresh on every job change. Changes to a property inside a
            // job are outside this flag either way.
            EnforceJobDetailsUpdate = enforceJobDetailsUpdate;
        }

        /// <summary>
        /// Indicates if job details always need to be updated upon job change or if an update can be skipped if the job itself didn't change. 
        /// This does not include job inner changes which can affect the job outer details as well.
        /// </summary>
        public bool EnforceJobDetailsUpdate { get; }
    }
}
