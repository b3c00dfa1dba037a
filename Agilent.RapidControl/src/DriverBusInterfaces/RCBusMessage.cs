/*
 * Abstract contract for messages on the driver bus. A message has a type, body, correspondence id,
 * sender and receiver, exposes category checks, and offers factories that derive replies from it.
 * The static Create and CreateRequest do not choose a concrete class themselves; they hand off to
 * RCBusMessageFactoryFallbackSingleton, which finds the implementation by reflection. Members
 * marked obsolete with error set to true make any call site fail to compile.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.DriverBusInterfaces
{
    [ComVisible(false) , ClassInterface(ClassInterfaceType.AutoDual), Guid("A4C88F5D-2351-4CE5-A24B-14689D5F9F9C")]
    public abstract class RCBusMessage : IRCBusMessage, IRCBusMessageCategoryExtension
    {
        #region Properties

        public abstract RCBusMessageType Type { get; protected set; }
        public abstract string CorrespondenceId { get; }
        public abstract string Body { get; protected set; }
        public abstract RCBusConsumerDescriptor Sender { get; protected set; }
        public abstract RCBusConsumerDescriptor Receiver { get; protected set; }


        #endregion
        #region Expected Behaviour

        public abstract bool IsInformation { get; }
        public abstract bool IsRequest { get; }
        public abstract bool IsResponse { get; }
        public abstract bool IsAccept { get; }
        public abstract bool IsReject { get; }
        public abstract bool IsError { get; }
        public abstract bool IsException { get; }
        public abstract bool IsBroadcast { get; }
        public abstract bool IsReply { get; }


        /// <summary>
        /// Gets a collection of all <see cref="RCBusConsumerDescriptor"/>s which have submitted the message, ordered by message-appearance at a <see cref="RCBusConsumerDescriptor"/> 
        /// </summary>
        public abstract IEnumerable<RCBusConsumerDescriptor> SenderChain { get; }
        /// <summary>
        /// From outside a derived class, sender and receiver can only be changed through these two
        /// methods, since their setters are protected.
        /// </summary>
        public abstract void AssignSender(RCBusConsumerDescriptor sender);
        public abstract void AssignReceiver(RCBusConsumerDescriptor receiver);
        public abstract bool IsResponseToRequest<TMessage>(TMessage otherMessage)
            where TMessage : RCBusMessage;
        public abstract bool IsRequestToResponse<TMessage>(TMessage otherMessage)
            where TMessage : RCBusMessage;
        public abstract RCBusMessage CreateResponse(string responseMessage = null);
        public abstract RCBusMessage CreateError(string errorMessage = null);
        public abstract RCBusMessage CreateException(RCBusException exception, string exceptionMessage = null, bool sourceIsDriverBus = false);
        public abstract RCBusMessage CreateAccept();
        public abstract RCBusMessage CreateReject(string reasonForReject = null);
        public abstract RCBusMessage AsRequest();

        [Obsolete("DriverBus-V1 has been obsoleted. This (unused) element is not available for compiling anymore.", error: true)]
        public abstract RCBusMessage WithPayload<TPayload>(TPayload payload, IRCDriverBus rcDriverBus, RCBusConsumerDescriptor receiver = null, bool enforceTypeCheck = true);

        [Obsolete("DriverBus-V1 has been obsoleted. This (unused) element is not available for compiling anymore.", error: true)]
        public abstract TPayload GetPayloadOrDefault<TPayload>(bool enforceTypeCheck = false);

        [Obsolete("DriverBus-V1 has been obsoleted. This (unused) element is not available for compiling anymore.", error: true)]
        public abstract bool HasStandardSerializedPayload();

        public abstract bool CorrespondsTo(RCBusMessage otherMessage);

        [Obsolete("DriverBus-V1 has been obsoleted. This (unused) element is not available for compiling anymore.", error: true)]
        public abstract RCBusMessage Forward();


        /// <summary>
        /// Internal abstract member: a class in another assembly cannot override it, so only types
        /// in this assembly or a friend assembly can derive from RCBusMessage.
        /// </summary>
        internal abstract void DisablePublicInheritance();

        #endregion
        #region Factory Methods

        public static RCBusMessage Create(RCBusMessageType messageType, string body = null, string correspondenceId = null)
        {
            // Whether the result is a full bus message or an RCBusMessageWithoutBus depends on
            // which assembly the fallback factory can load.
            return RCBusMessageFactoryFallbackSingleton.I.CreateMessage(messageType, body, correspondenceId);
        }

        public static RCBusMessage CreateRequest(RCBusMessageType messageType, string body = null, string correspondenceId = null)
        {
            // Same hand-off as Create, but through the implementation's public static
            // CreateRequest method.
            return RCBusMessageFactoryFallbackSingleton.I.CreateRequestMessage(messageType, body, correspondenceId);
        }
        #endregion
    }
}
