using System.Runtime.InteropServices;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.RapidControl.Utility;

namespace Agilent.RapidControl.QueueContexts
{
    /// <summary>
    /// Holds the types of available queue contexts for <see cref="IRCQueueQuery{TContext}"/>
    /// for supported queries of implementations of <see cref="IRCQueueQueryType"/> residing in <see cref="RCQueueQueryTypes"/>
    /// </summary>
    [ComVisible(false)]
    public class RCQueueContextTypes : TypedEnumBase<RCQueueContext>
    {
        /// <summary>
        /// Gets the <see cref="RCQueueContextType{TContext}"/> identified by its concrete type.
        /// </summary>
        /// <typeparam name="TDerivedType">The derived type of a <see cref="RCQueueContext"/> which has an enum representation in <see cref="RCQueueContextTypes"/>.</typeparam>
        /// <returns>The found enum representation or <c>null</c> if not found.</returns>
        public static IRCQueueContextType Get<TDerivedType>()
            where TDerivedType : RCQueueContext
        {
            // The type is looked up only in All. Static initializers run in textual order, so
            // ViewContext, PreExecutionContext and ExecutionContext are assigned before All is
            // initialized below them. A new context type field has to be declared above All as
            // well. A context type with no entry yields null, as the contract above states.
            return Get<RCQueueContextTypes, TDerivedType, IRCQueueContextType>(All);
        }

        /// <summary>
        /// A <see cref="RCQueueContextType{TContext}"/> association for an implementation of the <see cref="IRCQueueContextType"/> interface
        /// </summary>
        public static readonly RCQueueContextType<RCQueueViewContext> ViewContext = new RCQueueContextType<RCQueueViewContext>();

        /// <summary>
        /// A <see cref="RCQueueContextType{TContext}"/> association for an implementation of the <see cref="IRCQueueContextType"/> interface
        /// </summary>
        public static readonly RCQueueContextType<RCQueuePreExecutionContext> PreExecutionContext = new RCQueueContextType<RCQueuePreExecutionContext>();

        /// <summary>
        /// A <see cref="RCQueueContextType{TContext}"/> association for an implementation of the <see cref="IRCQueueContextType"/> interface
        /// </summary>
        public static readonly RCQueueContextType<RCQueueExecutionContext> ExecutionContext = new RCQueueContextType<RCQueueExecutionContext>();

        /// <summary>
        /// An enumeration of implementations of the processing interface for all known queue queries.
        /// </summary>
        public static IRCQueueContextType[] All { get; } = GetTypedEnums<RCQueueContextTypes, IRCQueueContextType>();

        /// <summary>
        /// A <see cref="RCQueueContextTypes"/> association for an implementation of the <see cref="IRCQueueContext"/> interface.
        /// </summary>
        public RCQueueContextTypes()
            : base(null, null)
        {
        }
    }

    /// <summary>
    /// A type of <see cref="IRCQueueContextType"/>
    /// </summary>
    /// <typeparam name="TContext"><see cref="IRCQueueContextType"/></typeparam>
    [ComVisible(false)]
    public class RCQueueContextType< TContext> : TypedEnum<RCQueueContext, TContext>, IRCQueueContextType
        where TContext : RCQueueContext
    { }
}
