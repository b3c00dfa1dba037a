/*
 * Stand-alone message implementation that needs no running bus; the fallback factory uses it when
 * the bus assembly cannot be found. It holds a type, body, correspondence id, sender, receiver and
 * category. It can build Error, Accept and Reject replies, each of which copies the message and
 * swaps sender and receiver. Operations that need a bus, such as CreateResponse, AsRequest or
 * CorrespondsTo, throw NotImplementedException with the text in NotToBeUsedOnBusExceptionMessage.
 */
using System;
using System.Collections.Generic;

namespace Agilent.RapidControl.DriverBusInterfaces
{
    /// <summary>
    /// Internal proxy class for <see cref="RCBusMessage"/>-instances
    /// The only intention of this class is to enable message factory "CreateMessage(...)" to create instance
    /// without receiver, sender and is not bind to the driver bus.
    /// </summary>
    internal class RCBusMessageWithoutBus : RCBusMessage
    {
        /// <summary>
        /// The values are distinct bits, but the code only compares them with ==, so each message
        /// has exactly one category. Information is zero, so a freshly created message has that
        /// category.
        /// </summary>
        protected enum MessageCategory
        {
            Information = 0x00,
            Request = 0x01,
            Response = 0x02,
            Accept = 0x04,
            Reject = 0x08,
            Error = 0x10,
            Exception = 0x20,
            Broadcast = 0x40
        }

        protected MessageCategory Category { get; set; }

        #region Privates

        private RCBusConsumerDescriptor sender;
        private RCBusConsumerDescriptor receiver;

        #endregion

        #region Constructors
        readonly string NotToBeUsedOnBusExceptionMessage =
            "RCBusMessageWithoutBus is not to be used on a released IRCDriverBus-instance, but only for testing purpose in a non-DriverBus-environment. Do not use 'RCBusMessage.Create()' but use 'RCDriverBusExtensionForMessageFactory.CreateMessage()'-extension-method on IRCDriverBus.";
        /// <summary>
        /// Creates a new <see cref="RCBusMessage"/>.
        /// </summary>
        /// <param name="messageType">The message type.</param>
        /// <param name="correspondenceId">Optional parameter: ID used to correlate request/response messages</param>
        public RCBusMessageWithoutBus(RCBusMessageType messageType, string body = null, string correspondenceId = null)
        {
            if (messageType == null)
                throw new ArgumentNullException(nameof(RCBusMessageType) +  " is null");

            this.Type = messageType;
            // Null and empty bodies both become string.Empty, so Body is never null after this
            // constructor.
            this.Body = string.IsNullOrEmpty(body) ? string.Empty : body;
            // Without a caller-supplied id, a new GUID string is used, giving each message its own
            // correlation key.
            this.CorrespondenceId = string.IsNullOrEmpty(correspondenceId) ? Guid.NewGuid().ToString() : correspondenceId;
        }

        /// <summary>
        /// Copy used for replies: it takes the body, type, both parties and the correspondence id,
        /// so a reply correlates with its source. Category is not copied; the caller's object
        /// initializer sets it.
        /// </summary>
        private RCBusMessageWithoutBus(IRCBusMessage message)
        {
            this.Body = message.Body;
            this.Type = message.Type;
            this.Sender = message.Sender;
            this.Receiver = message.Receiver;
            this.CorrespondenceId = message.CorrespondenceId;
        }
        #endregion

        #region Factory Methods
        public static RCBusMessageWithoutBus Create(RCBusMessageType messageType, string body = null, string correspondenceId = null)
        {
            return new RCBusMessageWithoutBus(messageType, body, correspondenceId);
        }

        public static RCBusMessageWithoutBus CreateRequest(RCBusMessageType messageType, string body = null, string correspondenceId = null)
        {
            var message = Create(messageType, body, correspondenceId);
            // The category is set after construction, so a request is Information inside Create
            // and only then becomes Request.
            message.Category = MessageCategory.Request;
            return message;
        }
        #endregion
        
        /// <summary>
        /// Broadcast messages also count as information, so IsInformation and IsBroadcast are both
        /// true for them.
        /// </summary>
        public override bool IsInformation => Category == MessageCategory.Information || Category == MessageCategory.Broadcast;
        public override bool IsRequest => Category == MessageCategory.Request;
        public override bool IsResponse => Category == MessageCategory.Response;
        public override bool IsAccept => Category == MessageCategory.Accept;
        public override bool IsReject => Category == MessageCategory.Reject;
        public override bool IsError => Category == MessageCategory.Error;
        public override bool IsException => Category == MessageCategory.Exception;
        public override bool IsBroadcast => Category == MessageCategory.Broadcast;
        /// <summary>
        /// True for Response, Accept, Reject, Error and Exception; false for Information, Broadcast
        /// and Request.
        /// </summary>
        public override bool IsReply => IsInformation == false && IsRequest == false;

        public override IEnumerable<RCBusConsumerDescriptor> SenderChain { get; }

        public override RCBusConsumerDescriptor Receiver
        {
            // An unset receiver reads as the shared Null descriptor rather than null, which lets
            // AssignReceiver test IsNull.
            get => receiver ?? RCBusConsumerDescriptor.Null;
            protected set => receiver = value;
        }

        public override RCBusConsumerDescriptor Sender
        {
            get => sender ?? RCBusConsumerDescriptor.Null;
            protected set => sender = value;
        }

        public override void AssignSender(RCBusConsumerDescriptor sender)
        {
            // Assignment is allowed while the sender is unset or Null, or when the new descriptor
            // has the same instance id. A clone of the current sender therefore passes, while any
            // other id throws.
            if (Sender.IsNull == false && sender != Sender)
                throw new InvalidOperationException($"Sender must not be reassigned. {nameof(RCBusMessage)} shall be immutable to clients except DriverBus itself.");
            Sender = sender;
        }

        public override void AssignReceiver(RCBusConsumerDescriptor receiver)
        {
            // The same rule as AssignSender, applied to the receiver.
            if (Receiver.IsNull == false && receiver != Receiver)
                throw new InvalidOperationException(
                    $"Receiver must not be reassigned. {nameof(RCBusMessage)} shall be immutable to clients except DriverBus itself.");
            Receiver = receiver;
        }

        #region Response Handling
        public override bool IsResponseToRequest<TMessage>(TMessage otherMessage)
        {
            // These members throw NotImplementedException, because they need the bus
            // implementation.
            return ThrowNotToBeUsedException<bool>();
        }

        public override bool IsRequestToResponse<TMessage>(TMessage otherMessage)
        {
            return ThrowNotToBeUsedException<bool>();
        }

        public override RCBusMessage CreateResponse(string responseMessage = null)
        {
            return ThrowNotToBeUsedException<RCBusMessage>();
        }

        public override RCBusMessage CreateError(string errorMessage = null)
        {
            // Without errorMessage, the body wraps the original body inside the default text.
            RCBusMessageWithoutBus message = new RCBusMessageWithoutBus(this)
            {
                Body = errorMessage ?? $"Error during proceesing of message: '{this.Body}'",
                Category = MessageCategory.Error
            };
            // The swap happens on the copy, so the reply is addressed back to the original sender
            // and the original message is untouched.
            return message.SwapSenderReceiver();
        }

        public override RCBusMessage CreateAccept()
        {
            RCBusMessageWithoutBus message = new RCBusMessageWithoutBus(this)
            {
                Category = MessageCategory.Accept
            };
            return message.SwapSenderReceiver();
        }

        public override RCBusMessage CreateReject(string reasonForReject = null)
        {
            RCBusMessageWithoutBus message = new RCBusMessageWithoutBus(this)
            {
                Body = reasonForReject ?? $"Receiver rejected message: '{this.Body}'",
                Category = MessageCategory.Reject,
            };
            return message.SwapSenderReceiver();
        }

        public override RCBusMessage CreateException(RCBusException exception, string exceptionMessage = null, bool sourceIsDriverBus = false)
        {
            return ThrowNotToBeUsedException<RCBusMessage>();
        }
        #endregion

        public override RCBusMessage AsRequest()
        {
            return ThrowNotToBeUsedException<RCBusMessage>();
        }

        [Obsolete("DriverBus-V1 has been obsoleted. This (unused) element is not available for compiling anymore.", true)]
        public override RCBusMessage WithPayload<TPayload>(TPayload payload, IRCDriverBus rcDriverBus, RCBusConsumerDescriptor receiver = null, bool enforceTypeCheck = true)
        {
            return ThrowNotToBeUsedException<RCBusMessage>();
        }

        [Obsolete("DriverBus-V1 has been obsoleted. This (unused) element is not available for compiling anymore.", true)]
        public override TPayload GetPayloadOrDefault<TPayload>(bool enforceTypeCheck = false)
        {
            return ThrowNotToBeUsedException<TPayload>();
        }

        [Obsolete("DriverBus-V1 has been obsoleted. This (unused) element is not available for compiling anymore.", true)]
        public override bool HasStandardSerializedPayload()
        {
            return ThrowNotToBeUsedException<bool>();
        }

        public override bool CorrespondsTo(RCBusMessage otherMessage)
        {
            return ThrowNotToBeUsedException<bool>();
        }

        [Obsolete("DriverBus-V1 has been obsoleted. This (unused) element is not available for compiling anymore.", true)]
        public override RCBusMessage Forward()
        {
            return ThrowNotToBeUsedException<RCBusMessage>();
        }

        /// <summary>
        /// Empty override that satisfies the internal abstract member, which only types in this
        /// assembly can provide.
        /// </summary>
        internal override void DisablePublicInheritance()
        {
        }

        /// <summary>
        /// There is no setter, so the value can be set only in the constructors.
        /// </summary>
        public override string CorrespondenceId { get; }
        public override string Body { get; protected set; }
        public override RCBusMessageType Type { get; protected set; }

        /// <summary>
        /// The generic return type lets each throwing member end with a return statement of its own
        /// type; the method never returns.
        /// </summary>
        private T ThrowNotToBeUsedException<T>()
        {
            throw new NotImplementedException(NotToBeUsedOnBusExceptionMessage);
        }

        private RCBusMessage SwapSenderReceiver()
        {
            // Swaps the raw fields, not the properties, so an unset party stays null instead of
            // becoming the Null descriptor.
            var old = this.receiver;
            this.receiver = this.sender;
            this.sender = old;
            return this;
        }
    }
}
