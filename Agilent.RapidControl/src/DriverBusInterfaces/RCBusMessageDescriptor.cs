/*
 * Describes a message kind for registration: a message type plus the payload CLR type and an
 * optional response type. A missing response type is stored as void and marks an information
 * message; any other response type marks a request. Equality and hashing combine all three parts.
 * The internal handler attribute lets a method declare which message type id and versions it
 * handles.
 */
using System;

namespace Agilent.RapidControl.DriverBusInterfaces
{
    public sealed class RCBusMessageDescriptor : IEquatable<RCBusMessageDescriptor>
    {
        /// <summary>
        /// Untyped shortcut: the payload is object and there is no response, so the descriptor is
        /// an information message.
        /// </summary>
        public RCBusMessageDescriptor(string messageTypeId, int version)
            : this(new RCBusMessageType(messageTypeId, version), typeof (object), null)
        {
        }

        public RCBusMessageDescriptor(string messageTypeId, int version, Type payloadType, Type responseType = null)
            : this(new RCBusMessageType(messageTypeId, version), payloadType, responseType)
        {
        }

        public RCBusMessageDescriptor(RCBusMessageType messageType, Type payloadType, Type responseType = null)
        {
            MessageType = messageType;
            PayloadType = payloadType;
            // Null is normalised to void so that IsInformation needs a single comparison.
            ResponseType = responseType ?? typeof(void);
        }

        public RCBusMessageType MessageType { get; }
        public Type PayloadType { get; }
        public Type ResponseType { get; }
        public bool IsRequest => IsInformation == false;
        public bool IsInformation => ResponseType == typeof(void);

        public override string ToString()
        {
            // Example: type id Foo, version 2, payload string and response int give 'Int32
            // Foo(String payload) [V2,Request]'.
            return string.Format("{0} {1}({2} payload) [V{3},{4}]", ResponseType.Name, MessageType.Id, PayloadType.Name, MessageType.Version, IsInformation ? "Information" : "Request");
        }

        public bool Equals(RCBusMessageDescriptor other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return MessageType.Equals(other.MessageType) && PayloadType == other.PayloadType && ResponseType == other.ResponseType;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The exact runtime type must match; since the class is sealed, this only rejects
            // objects of other types.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((RCBusMessageDescriptor)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = MessageType.GetHashCode();
                hashCode = (hashCode*397) ^ PayloadType.GetHashCode();
                hashCode = (hashCode*397) ^ ResponseType.GetHashCode();
                return hashCode;
            }
        }
    }

    /// <summary>
    /// AllowMultiple lets one method carry several attributes and so handle several message type
    /// ids.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = true)]
    internal sealed class RCBusMessageHandlerAttribute : Attribute
    {
        private readonly string messageTypeId;

        private static readonly int[] DefaultVersion = {1};

        public int[] CompatibleVersions { get; set; } = DefaultVersion;

        public RCBusMessageHandlerAttribute(string messageTypeId, params int[] compatibleVersions)
        {
            this.messageTypeId = messageTypeId;

            // An empty params list keeps the default: [RCBusMessageHandler("X")] yields versions
            // {1}, while ("X", 2, 3) yields {2, 3}.
            if (compatibleVersions.Length != 0)
                CompatibleVersions = compatibleVersions;
        }

        public string MessageTypeId => this.messageTypeId;
    }
}
