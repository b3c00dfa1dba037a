using System.Collections.Generic;
using System.Linq;
using Agilent.RapidControl.SequenceInterfaces;
using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.QueueContexts
{
    /// <summary>
    /// Holds the information common to all results of a queue query.
    /// </summary>
    public abstract class RCQueueQueryResult
    {
        /// <summary>
        /// Creates a new <see cref="RCQueueQueryResult"/>.
        /// </summary>
        /// <param name="queueContextId">The ID of the queue context the result refers to.</param>
        /// <param name="referencedJobs">All <see cref="RCJob"/> instances the result is referring to.</param>
        /// <param name="deviceNum">The device number if it makes sense to take it into account, e.g. in <see cref="RCQueueQueryResult"/> and its derivatives. The default value is <c>null</c>.</param>
        protected RCQueueQueryResult(string queueContextId, IEnumerable<RCJob> referencedJobs, int? deviceNum = null)
        {
            // The base constructor runs before any derived one, so a null referencedJobs throws
            // here before the derived arguments are looked at.
            QueueContextId = queueContextId;
            // Only the job Ids are kept, copied eagerly, so later changes to the source sequence
            // do not alter JobIdReferences. Duplicates stay, an empty sequence gives an empty
            // array, and a null job throws. Example: jobs with Ids "J1" and "J2" give ["J1",
            // "J2"].
            JobIdReferences = referencedJobs.Select(job => job.Id).ToArray();
            // Null is the default and means no device number applies to this result.
            DeviceNum = deviceNum;
        }

        /// <summary>
        /// Gets the ID of the queue context this result refers to.
        /// </summary>
        public string QueueContextId { get; }

        /// <summary>
        /// Gets the device number if it makes sense to take it into account, e.g. in <see cref="RCQueueQueryResult"/> and its derivatives. The default value is <c>null</c>.
        /// </summary>
        public int? DeviceNum { get; }

        /// <summary>
        /// Gets all <see cref="RCJob.Id"/> references this result is referring to.
        /// </summary>
        public string[] JobIdReferences { get; }
    }

    /// <summary>
    /// Holds information about the consumption the queue will have on a solvent bottle after consumption has been estimated.
    /// See <see cref="IRCInstrumentSolventBottles.EstimateConsumption"/> for more information.
    /// </summary>
    public class RCQueueQuerySolventConsumptionResult : RCQueueQueryResult
    {
        /// <summary>
        /// Creates a new <see cref="RCQueueQuerySolventConsumptionResult"/>.
        /// </summary>
        /// <param name="queueContextId">The ID of the queue context the result refers to.</param>
        /// <param name="consumptionEstimate">The estimated consumption information.</param>
        /// <param name="bottlePositionDescription">The description of the bottle that the consumption estimate refers to.</param>
        /// <param name="referencedJobs">All <see cref="RCJob"/> instances the result is referring to.</param>
        /// <param name="deviceNum">The device number if it makes sense to take it into account, e.g. in <see cref="RCQueueQueryResult"/> and its derivatives. The default value is <c>null</c>.</param>
        public RCQueueQuerySolventConsumptionResult(string queueContextId, Agilent.RapidControl.SolventConsumption.RCSolventConsumptionEstimate consumptionEstimate, Agilent.RapidControl.SolventConsumption.RCSolventBottlePositionDescription bottlePositionDescription, IEnumerable<RCJob> referencedJobs, int? deviceNum = null)
            : base(queueContextId, referencedJobs, deviceNum)
        {
            // The estimate is kept by reference. Only the two IDs are copied from the bottle
            // description, so its label, index and solvent name are not part of the result. The
            // description must not be null.
            SolventConsumptionEstimate = consumptionEstimate;
            BottlePositionId = bottlePositionDescription.BottlePositionId;
            SolventBottleCompartmentId = bottlePositionDescription.CompartmentId;
        }

        /// <summary>
        /// Gets the estimated consumption information.
        /// </summary>
        public Agilent.RapidControl.SolventConsumption.RCSolventConsumptionEstimate SolventConsumptionEstimate { get; }

        /// <summary>
        /// Gets the ID that identifies the bottle position that the consumption estimate refers to.
        /// </summary>
        public string BottlePositionId { get; }

        /// <summary>
        /// Gets the ID of the bottle compartment that the bottle position that the consumption estimate refers to.
        /// </summary>
        public string SolventBottleCompartmentId { get; }
    }

    /// <summary>
    /// Holds information about the duration estimates that may be derived from the queue definition.
    /// </summary>
    public class RCQueueQueryDurationEstimatesResult : RCQueueQueryResult
    {
        /// <summary>
        /// Creates a new <see cref="RCQueueQueryDurationEstimatesResult"/> for a single run.
        /// </summary>
        /// <param name="queueContextId">The ID of the queue context the result refers to.</param>
        /// <param name="equilibration">
        /// The estimated equilibration duration in seconds or <c>null</c> if this cannot be estimated or provided.
        /// If not <c>null</c>, this value needs to be greater than or equal to zero.
        /// </param>
        /// <param name="injection">
        /// The estimated injection duration in seconds or <c>null</c> if this cannot be estimated or provided.
        /// If not <c>null</c>, this value needs to be greater than or equal to zero.
        ///</param>
        /// <param name="run">
        /// The estimated run duration in seconds or <c>null</c> if this cannot be estimated or provided.
        /// If not <c>null</c>, this value needs to be greater than or equal to zero.
        ///</param>
        /// <param name="postRun">
        /// The estimated post-run duration in seconds or <c>null</c> if this cannot be estimated or provided.
        /// If not <c>null</c>, this value needs to be greater than or equal to zero.
        /// </param>
        /// <param name="referencedJobs">All <see cref="RCJob"/> instances the result is referring to.</param>
        /// <param name="deviceNum">The device number if it makes sense to take it into account, e.g. in <see cref="RCQueueQueryResult"/> and its derivatives. The default value is <c>null</c>.</param>
        public RCQueueQueryDurationEstimatesResult(string queueContextId, double? equilibration, double? injection, double? run, double? postRun, IEnumerable<RCJob> referencedJobs, int? deviceNum = null)
            : base(queueContextId, referencedJobs, deviceNum)
        {
            // Each phase is stored as given. Null means not estimated, and any given value has to
            // be >= 0. Example: 120 + 5 + 600 + 60 gives a total of 785 s, but a single null phase
            // makes such a sum null, because lifted double? arithmetic yields null.
            Equilibration = equilibration;
            Injection = injection;
            Run = run;
            PostRun = postRun;
        }

        /// <summary>
        /// Gets the estimated equilibration duration in seconds or <c>null</c> if this cannot be estimated or provided.
        /// Values will only be <c>null</c> for multiple queues. Their validity can be determined by looking at the additional queue results that have been returned.
        /// Multiple results can occur e.g. if the schedule queue of a device is not purely single run nor purely a sequence.
        /// Values will be seconds on success and still greater than or equal to zero.
        /// </summary>
        [ValueUnit("s", "SI")]
        public double? Equilibration { get; }

        /// <summary>
        /// Gets the estimated injection duration in seconds or <c>null</c> if this cannot be estimated or provided.
        /// Values will only be <c>null</c> for multiple queues. Their validity can be determined by looking at the additional queue results that have been returned.
        /// Multiple results can occur e.g. if the schedule queue of a device is not purely single run nor purely a sequence.
        /// Values will be seconds on success and still greater than or equal to zero.
        ///</summary>
        [ValueUnit("s", "SI")]
        public double? Injection { get; }

        /// <summary>
        /// Gets the estimated run duration in seconds or <c>null</c> if this cannot be estimated or provided.
        /// Values will only be <c>null</c> for multiple queues. Their validity can be determined by looking at the additional queue results that have been returned.
        /// Multiple results can occur e.g. if the schedule queue of a device is not purely single run nor purely a sequence.
        /// Values will be seconds on success and still greater than or equal to zero.
        ///</summary>
        [ValueUnit("s", "SI")]
        public double? Run { get; }

        /// <summary>
        /// Gets the estimated post-run duration in seconds or <c>null</c> if this cannot be estimated or provided.
        /// Values will only be <c>null</c> for multiple queues. Their validity can be determined by looking at the additional queue results that have been returned.
        /// Multiple results can occur e.g. if the schedule queue of a device is not purely single run nor purely a sequence.
        /// Values will be seconds on success and still greater than or equal to zero.
        /// </summary>
        [ValueUnit("s", "SI")]
        public double? PostRun { get; }
    }

    /// <summary>
    /// Holds information about whether a queue or job is valid or not as well as validation descriptions.
    /// </summary>
    public class RCQueueQueryJobValidationResult : RCQueueQueryResult
    {
        /// <summary>
        /// Creates a new <see cref="RCQueueQueryJobValidationResult"/>.
        /// </summary>
        /// <param name="queueContextId">The ID of the queue context the result refers to.</param>
        /// <param name="validationResultType">The overall validity of the queue define</param>
        /// <param name="validationDescription">The descriptions of validity in localized representation.</param>
        /// <param name="validationDescriptionEn">The descriptions of validity in English.</param>
        /// <param name="referencedJobs">All job ID's of the jobs the results refer to.</param>
        /// <param name="deviceNum">The device number if it makes sense to take it into account, e.g. in <see cref="RCQueueQueryResult"/> and its derivatives. The default value is <c>null</c>.</param>
        public RCQueueQueryJobValidationResult(string queueContextId, EJobValidationResultType validationResultType, string validationDescription, string validationDescriptionEn, IEnumerable<RCJob> referencedJobs, int? deviceNum = null) 
            : base(queueContextId, referencedJobs, deviceNum)
        {
            // Both texts are stored as passed; neither falls back to the other when null or empty.
            ValidationResultType = validationResultType;
            ValidationDescription = validationDescription;
            ValidationDescriptionEN = validationDescriptionEn;
        }

        /// <summary>
        /// Gets the overall validity of the queue definition.
        /// </summary>
        public EJobValidationResultType ValidationResultType { get; }

        /// <summary>
        /// Gets the descriptions of why the queue is not valid in localized manner.
        /// </summary>
        public string ValidationDescription { get; }

        /// <summary>
        /// Gets the descriptions of why the queue is not valid in English.
        /// </summary>
        public string ValidationDescriptionEN { get; }
    }
}
