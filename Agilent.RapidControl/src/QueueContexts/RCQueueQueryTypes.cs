using System.Runtime.InteropServices;
using Agilent.RapidControl.Utility;

namespace Agilent.RapidControl.QueueContexts
{
    /// <summary>
    /// Holds the types of available queue contexts.
    /// </summary>
    [ComVisible(false)]
    public class RCQueueQueryTypes : TypedEnumBase<RCQueueQueryResult>
    {
        /// <summary>
        /// Gets the <see cref="RCQueueQueryType{T}"/> identified by its concrete type.
        /// </summary>
        /// <typeparam name="TDerivedType">The derived type of a <see cref="RCQueueQueryResult"/> which has an enum representation in <see cref="RCQueueQueryTypes"/>.</typeparam>
        /// <returns>The found enum representation or <c>null</c> if not found.</returns>
        public static IRCQueueQueryType Get<TDerivedType>()
            where TDerivedType : RCQueueQueryResult
        {
            // Only entries in All can be found; for a result type with no entry, the documented
            // answer is null. All is declared after the three static fields, and static
            // initializers run in declaration order. The fields therefore already hold their
            // instances when All is built, so keep that order when adding a query type.
            return Get<RCQueueQueryTypes, TDerivedType, IRCQueueQueryType>(All);
        }

        /// <summary>
        /// A <see cref="RCQueueQueryResult"/> association for an implementation of the <see cref="IRCQueueContext"/> interface for detailed error information
        /// </summary>
        public static readonly RCQueueQueryType<RCQueueQuerySolventConsumptionResult> SolventConsumption = new RCQueueQueryType<RCQueueQuerySolventConsumptionResult>();

        /// <summary>
        /// A <see cref="RCQueueQueryResult"/> association for an implementation of the <see cref="IRCQueueContext"/> interface for detailed error information
        /// </summary>
        public static readonly RCQueueQueryType<RCQueueQueryJobValidationResult> JobValidation = new RCQueueQueryType<RCQueueQueryJobValidationResult>();

        /// <summary>
        /// A <see cref="RCQueueQueryResult"/> association for an implementation of the <see cref="IRCQueueContext"/> interface for detailed error information
        /// </summary>
        public static readonly RCQueueQueryType<RCQueueQueryDurationEstimatesResult> DurationEstimates = new RCQueueQueryType<RCQueueQueryDurationEstimatesResult>();

        /// <summary>
        /// An enumeration of implementations of the processing interface for all known queue queries.
        /// </summary>
        public static IRCQueueQueryType[] All { get; } = GetTypedEnums<RCQueueQueryTypes, IRCQueueQueryType>();

        /// <summary>
        /// A <see cref="RCQueueQueryTypes"/> association for an implementation of the <see cref="IRCQueueContext"/> interface.
        /// </summary>
        public RCQueueQueryTypes()
            : base(null, null)
        {
        }
    }

    /// <summary>
    /// A type of <see cref="IRCQueueQueryType"/>
    /// </summary>
    /// <typeparam name="T"><see cref="IRCQueueQueryType"/></typeparam>
    [ComVisible(false)]
    public class RCQueueQueryType<T> : TypedEnum<RCQueueQueryResult, T>, IRCQueueQueryType
            where T : RCQueueQueryResult
    { }
}
