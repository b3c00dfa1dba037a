using Agilent.RapidControl.Utility;

namespace Agilent.RapidControl.QueueContexts
{
    /// <summary>
    /// A kind of queue context (see <see cref="RCQueueContextTypes"/>).
    /// </summary>
    public interface IRCQueueContextType : ITypedEnumBase<RCQueueContext>
    {
    }

    /// <summary>
    /// A kind of queue query (see <see cref="RCQueueQueryTypes"/>).
    /// </summary>
    public interface IRCQueueQueryType : ITypedEnumBase<RCQueueQueryResult>
    {
    }
}
