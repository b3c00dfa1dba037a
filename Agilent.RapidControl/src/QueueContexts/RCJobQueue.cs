using System.Collections.Generic;
using System.Linq;
using Agilent.RapidControl.SequenceInterfaces;

namespace Agilent.RapidControl.QueueContexts
{
    /// <summary>
    /// Defines the queue property for the queue context data.
    /// </summary>
    public class RCJobQueue
    {
        /// <summary>
        /// Constructs a queue with a job list and the corresponding job container description list.
        /// </summary>
        /// <param name="jobList">The jobs which compose the desired queue.</param>
        /// <param name="jobContainerDescriptions">The job container descriptions of the job container the jobs belong to.</param>
        public RCJobQueue(IEnumerable<RCJob> jobList, IEnumerable<RCJobContainerDescription> jobContainerDescriptions)
        {
            // An array is reused without copying, so the caller's array and JobList are the same
            // object. Any other sequence is copied once. jobList must not be null.
            JobList = jobList as RCJob[] ?? jobList.ToArray();
            // Descriptions are keyed by container Id. A null Id throws ArgumentNullException, and
            // a duplicate throws ArgumentException.
            JobContainerDescriptionDictionary = jobContainerDescriptions.ToDictionary(jobContainer => jobContainer.Id, jobContainer => jobContainer);
        }

        /// <summary>
        /// The jobs which compose the queue.
        /// </summary>
        public RCJob[] JobList { get; }

        /// <summary>
        /// The job container descriptions of the queue. The described job containers own the jobs 
        /// of the <see cref="JobList"/> whereas the Id of the description corresponds to the job id. 
        /// </summary>
        public Dictionary<string, RCJobContainerDescription> JobContainerDescriptionDictionary { get; }
    }


}
