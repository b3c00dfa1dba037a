using System.Collections.Generic;
using System.Linq;
using Agilent.RapidControl.SequenceInterfaces;

namespace Agilent.RapidControl.QueueContexts
{
     /// <summary>
    /// Describes an object that holds the queue data of a <see cref="RCQueueJobContextData"/>
    /// </summary>
    public class RCQueueJobContextData : RCQueueContextData
    {
        /// <summary>
        /// Constructs an instane of the <see cref="RCQueueJobContextData"/>
        /// </summary>
        /// <remarks>
        /// The safe way to initialize a queue is to first create a Dictionary. This is needed
        /// because of the <see cref="VerificationInterfaces.ProvidesIdentificationAttribute"/>
        /// </remarks>
        public RCQueueJobContextData(string queueContextId, RCJobQueue jobQueue) : base(queueContextId)
        {
            // Only the queue reference is kept. JobList and the dictionary are read through it on
            // each access, so they always belong to this same RCJobQueue. jobQueue must not be
            // null, since both properties dereference it.
            this.jobQueue = jobQueue;
        }
        /// <summary>
        /// The jobs which compose the queue.
        /// </summary>
        public RCJob[] JobList => jobQueue.JobList;

        /// <summary>
        /// The job container descriptions of the queue. The described job containers own the jobs 
        /// of the <see cref="JobList"/> whereas the Id of the description corresponds to the job id. 
        /// </summary>
        public Dictionary<string, RCJobContainerDescription> JobContainerDescriptionDictionary => jobQueue.JobContainerDescriptionDictionary;

        /// <summary>
        /// The queue description framework holding the queue data
        /// </summary>
        private readonly RCJobQueue jobQueue;
    }

    /// <summary>
    /// Describes an object that holds the current states of the jobs of a queue.
    /// </summary>
    public class RCQueueStatusContextData : RCQueueContextData
    {
        /// <summary>
        /// Constructs an instance of the <see cref="RCQueueStatusContextData"/>
        /// </summary>
        /// <param name="queueContextId">The id of the queue context.</param>
        /// <param name="jobStatuses">The jobs together with their current states.</param>
        public RCQueueStatusContextData(string queueContextId, IEnumerable<KeyValuePair<RCJob, EJobStatus>> jobStatuses) : base(queueContextId)
        {
            // Entries are keyed by job Id, not by the RCJob instance. Two jobs with the same Id
            // throw ArgumentException, and a null job throws when its Id is read. Each value gets
            // its own new RCJobStatus.
            JobStatuses = jobStatuses.ToDictionary(pair => pair.Key.Id, pair => new RCJobStatus(pair.Value));
        }

        /// <summary>
        /// The current states of the jobs, keyed by the job id.
        /// </summary>
        public Dictionary<string, RCJobStatus> JobStatuses { get; }
    }
}
