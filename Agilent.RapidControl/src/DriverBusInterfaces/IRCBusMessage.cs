using System.Collections.Generic;

namespace Agilent.RapidControl.DriverBusInterfaces
{
    /// <summary>
    /// A message on the driver bus (see <see cref="RCBusMessage"/>).
    /// </summary>
    public interface IRCBusMessage
    {
        RCBusMessageType Type { get; }
        string CorrespondenceId { get; }
        string Body { get; }
        RCBusConsumerDescriptor Sender { get; }
        RCBusConsumerDescriptor Receiver { get; }
        IEnumerable<RCBusConsumerDescriptor> SenderChain { get; }
        void AssignSender(RCBusConsumerDescriptor sender);
        void AssignReceiver(RCBusConsumerDescriptor receiver);
        bool IsResponseToRequest<TMessage>(TMessage otherMessage) where TMessage : RCBusMessage;
        bool IsRequestToResponse<TMessage>(TMessage otherMessage) where TMessage : RCBusMessage;
        RCBusMessage CreateResponse(string responseMessage = null);
        RCBusMessage CreateError(string errorMessage = null);
        RCBusMessage CreateException(RCBusException exception, string exceptionMessage = null, bool sourceIsDriverBus = false);
        RCBusMessage CreateAccept();
        RCBusMessage CreateReject(string reasonForReject = null);
        RCBusMessage AsRequest();
        bool CorrespondsTo(RCBusMessage otherMessage);
    }

    /// <summary>
    /// The category of a bus message: information, request or one of the replies.
    /// </summary>
    public interface IRCBusMessageCategoryExtension
    {
        bool IsInformation { get; }
        bool IsRequest { get; }
        bool IsResponse { get; }
        bool IsAccept { get; }
        bool IsReject { get; }
        bool IsError { get; }
        bool IsException { get; }
        bool IsBroadcast { get; }
        bool IsReply { get; }
    }

    /// <summary>
    /// Creates bus messages (see <see cref="RCBusMessage.Create"/>).
    /// </summary>
    public interface IRCBusMessageFactory
    {
        RCBusMessage CreateMessage(RCBusMessageType messageType, string body = null, string correspondenceId = null);
        RCBusMessage CreateRequestMessage(RCBusMessageType messageType, string body = null, string correspondenceId = null);
    }

    /// <summary>
    /// The driver bus of the host.
    /// </summary>
    public interface IRCDriverBus
    {
    }

    /// <summary>
    /// Why the set of bus consumers changed.
    /// </summary>
    public enum BusConsumerChangeReason
    {
    }

    /// <summary>
    /// What the bus hands back to a consumer that registers: its instance id on the bus.
    /// </summary>
    public sealed class RCBusRegistrationInfo
    {
        public RCBusRegistrationInfo(string busConsumerInstanceId)
        {
            BusConsumerInstanceId = busConsumerInstanceId;
        }

        public string BusConsumerInstanceId { get; }
    }
}
