using System.Collections.Generic;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.SequenceInterfaces
{
    /// <summary>
    /// Describes a Job of a Queue or SingleRun
    /// </summary>
    public class RCJob
    {
        /// <summary>
        /// Creates an instance of <see cref="RCJob"/> with the specified values.
        /// </summary>
        /// <param name="id">The unique ID of the job.</param>
        /// <param name="jobContainerDescriptionId">The ID of the job container the job belongs to.</param>
        /// <param name="entry">The job entry.</param>
        public RCJob(string id, string jobContainerDescriptionId, IRCSequenceEntryBase entry)
        {
            // Id is stored unchecked, but other code uses it as a key. RCQueueStatusContextData
            // builds its dictionary from it, and query results keep it in JobIdReferences. It must
            // therefore be non-null and unique among jobs passed together, or ToDictionary throws.
            Id = id;
            // Null or string.Empty marks a job of a single run. Any other value is the container
            // Id under which RCJobQueue files the matching RCJobContainerDescription.
            JobContainerDescriptionId = jobContainerDescriptionId;
            // The entry is kept by reference; this class neither copies nor checks it.
            Entry = entry;
        }

        /// <summary>
        /// The unique ID of the job.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The ID of the job container the job belongs to. A value of null or <see cref="string.Empty"/> indicates that its belongs to a single run. Use <see cref="ResourceStringIds"/> to get a localized representation of the single run key values.
        /// </summary>
        public string JobContainerDescriptionId { get; }

        /// <summary>
        /// The job entry, which defines the input and analytical parameters as well as input file and output data format attributes.
        /// </summary>
        public IRCSequenceEntryBase Entry { get; }
    }


    /// <summary>
    /// Describes a <see cref="RCJob"/> container containing additional information
    /// </summary>
    public abstract class RCJobContainerDescription
    {
        /// <summary>
        /// Constructs a container with information common to all container types.
        /// </summary>
        /// <remarks>
        /// If a property like <see cref="Username"/> or <see cref="ProjectName"/> isn't available, then it must have
        /// a value of <c>null</c> or <see cref="string.Empty"/> while still respecting a defined contract to be provided
        /// with a container.
        /// For example the <see cref="Username"/> could be <see cref="string.Empty"/> if no user logged in when setting new values which would 
        /// respect the <see cref="IRCSequenceControl.SingleRunSequenceDescription"/> contract to define a <see cref="SingleRunSequenceDescription"/>.
        /// </remarks>
        /// <param name="id">
        /// A <see cref="string"/> that uniquely identifies the container - if the container is a single run
        /// then <see cref="ResourceStringIds.kstrdSingleRunJobContainerDescriptionId"/> should be used for the <see cref="Id"/>.
        /// </param>
        /// <param name="username">
        /// A <see cref="string"/> identifying the user who owns the container.
        /// If the container doesn't have a user, then the entry must be set to <see cref="string.Empty"/> or <c>null</c>.
        /// </param>
        /// <param name="projectName">
        /// A <see cref="string"/> identifying the project this container is associated to.
        /// To specify no project, use <see cref="string.Empty"/> or <c>null</c>.
        /// </param>
        protected RCJobContainerDescription(string id, string username, string projectName)
        {
            // Id becomes the key of RCJobQueue.JobContainerDescriptionDictionary, so it must be
            // non-null and unique within a queue. A duplicate makes that constructor throw
            // ArgumentException.
            Id = id;
            // Username and ProjectName are kept as passed. Readers have to treat null and
            // string.Empty alike as "none".
            Username = username;
            ProjectName = projectName;
        }

        /// <summary>
        /// A <see cref="string"/> uniquely identifying the container - if the container is a single run
        /// then <see cref="ResourceStringIds.kstrdSingleRunJobContainerDescriptionId"/> should be used for the <see cref="Id"/>.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// A <see cref="string"/> identifying the user who owns the container.
        /// If the container doesn't have a user, then the entry must be set to <see cref="string.Empty"/> or <c>null</c>.
        /// </summary>
        public string Username { get; }

        /// <summary>
        /// A <see cref="string"/> identifying the project this container is associated to.
        /// To specify no project, use <see cref="string.Empty"/> or <c>null</c>.
        /// </summary>
        public string ProjectName { get; }
    }

    /// <summary>
    /// Describes a sequence <see cref="RCJob"/> container containing additional information
    /// </summary>
    public class RCJobContainerSequenceDescription : RCJobContainerDescription
    {
        /// <summary>
        /// Constructs a container with information about a sequence.
        /// </summary>
        /// <remarks>
        /// If a property like <see cref="Username"/> or <see cref="ProjectName"/> isn't available, then it must have
        /// a value of <c>null</c> or <see cref="string.Empty"/> while still respecting a defined contract to be provided
        /// with a container.
        /// </remarks>
        /// <param name="id">
        /// A <see cref="string"/> that uniquely identifies the container - if the container is a single run
        /// then <see cref="ResourceStringIds.kstrdSingleRunJobContainerDescriptionId"/> should be used for the <see cref="Id"/>.
        /// </param>
        /// <param name="username">
        /// A <see cref="string"/> identifying the user who owns the container.
        /// If the container doesn't have a user, then the entry must be set to <see cref="string.Empty"/> or <c>null</c>.
        /// </param>
        /// <param name="projectName">
        /// A <see cref="string"/> identifying the project this container is associated to.
        /// To specify no project, use <see cref="string.Empty"/> or <c>null</c>.
        /// </param>
        /// <param name="sequenceName">
        /// The name of the sequence.
        /// </param>
        public RCJobContainerSequenceDescription(string id, string username, string projectName, string sequenceName) :
            base(id, username, projectName)
        {
            // Only sequence containers carry a name; the single-run container adds nothing to the
            // base data. SequenceName is not normalized, so null stays null.
            SequenceName = sequenceName;
        }

        /// <summary>
        /// The name of the sequence.
        /// </summary>
        public string SequenceName { get; }
    }

    /// <summary>
    /// Describes a single run <see cref="RCJob"/> container containing additional information
    /// </summary>
    public class RCJobContainerSingleRunDescription : RCJobContainerDescription
    {
        /// <summary>
        /// Constructs a container with information about a single run.
        /// </summary>
        /// <remarks>
        /// If a property like <see cref="Username"/> or <see cref="ProjectName"/> isn't available, then it must have
        /// a value of <c>null</c> or <see cref="string.Empty"/> while still respecting a defined contract to be provided
        /// with a container.
        /// </remarks>
        /// <param name="id">
        /// A <see cref="string"/> that uniquely identifies the container - if the container is a single run
        /// then <see cref="ResourceStringIds.kstrdSingleRunJobContainerDescriptionId"/> should be used for the <see cref="Id"/>.
        /// </param>
        /// <param name="username">
        /// A <see cref="string"/> identifying the user who owns the container.
        /// If the container doesn't have a user, then the entry must be set to <see cref="string.Empty"/> or <c>null</c>.
        /// </param>
        /// <param name="projectName">
        /// A <see cref="string"/> identifying the project this container is associated to.
        /// To specify no project, use <see cref="string.Empty"/> or <c>null</c>.
        /// </param>
        public RCJobContainerSingleRunDescription(string id, string username, string projectName) : base(id, username, projectName)
        { }
    }

    /// <summary>
    /// Holds information about the current state of the job.
    /// </summary>
    public class RCJobStatus
    {

        /// <summary>
        /// The constructor is internal, so code outside this assembly can read a status but cannot
        /// create one. RCQueueStatusContextData wraps each EJobStatus this way.
        /// </summary>
        internal RCJobStatus(EJobStatus jobStatus)
        {
            JobStatus = jobStatus;
        }

        /// <summary>
        /// Gets the current state of the job.
        /// </summary>
        public EJobStatus JobStatus { get; }
    }
}
