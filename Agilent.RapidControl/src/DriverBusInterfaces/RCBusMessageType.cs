/*
 * Value type for message kinds: an id string plus a version, both fixed at construction. Equals,
 * == and GetHashCode compare the id and version. Two separately built instances with the same pair
 * are therefore interchangeable, for example as dictionary keys.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using static System.String;
using static System.Object;

namespace Agilent.RapidControl.DriverBusInterfaces
{    /// <summary>
     /// Describes a Message type for RC Driver Bus messages. A message of this type must provide the involved identifiers
     /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("20AF8039-40E7-4CE8-BF18-C3DB4F8C6299")]
    [TypeConverter(typeof(ExpandableObjectConverterForJson))]
    public sealed class RCBusMessageType : IEquatable<RCBusMessageType>
    {
        private readonly string identifier;
        /// <summary>
        /// The initializer value is overwritten by both constructors.
        /// </summary>
        private readonly int version = 1;

        public RCBusMessageType(string id, int version)
        {
            // Whitespace-only ids are rejected, but the id is stored untrimmed, so ' A' and 'A'
            // are different types.
            if (IsNullOrEmpty(id?.Trim()))
                throw new ArgumentNullException(nameof(Id) + " must not be null or whitespace");
            // Zero is accepted; only negative versions throw.
            if (version < 0)
                throw new ArgumentOutOfRangeException(nameof(Version) + " has to be positive.");
            this.identifier = id;
            this.version = version;
        }

        /// <summary>
        /// The copy reads through the public properties, so it equals its source.
        /// </summary>
        public RCBusMessageType(RCBusMessageType other)
        {
            if (other == null)
                throw new ArgumentNullException(nameof(RCBusMessageType) + " is null");
            this.identifier = other.Id;
            this.version = other.Version;
        }

      

        public string Id => this.identifier;
        public int Version => this.version;

        public static bool operator ==(RCBusMessageType self, RCBusMessageType other)
        {
            // A null left side equals only a null right side; otherwise Equals decides.
            return self?.Equals(other) ?? ReferenceEquals(other, null);
        }

        public static bool operator !=(RCBusMessageType self, RCBusMessageType other)
        {
            return !(self == other);
        }

        public bool Equals(RCBusMessageType other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // The id comparison is ordinal and case-sensitive: Foo/1 and foo/1 differ, as do Foo/1
            // and Foo/2.
            return string.Equals(this.identifier, other.identifier) && this.version == other.version;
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
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((RCBusMessageType)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The id hash is multiplied by 397 and XORed with the version, wrapping on
                // overflow inside unchecked.
                return ((identifier != null ? identifier.GetHashCode() : 0)*397) ^ this.version;
            }
        }

        public override string ToString()
        {
            // Example: id Foo, version 2 prints '[Id: Foo, Version: 2]'.
            return $"[{nameof(RCBusMessageType.Id)}: {this.Id}, {nameof(RCBusMessageType.Version)}: {this.Version}]";
        }
    }
}
