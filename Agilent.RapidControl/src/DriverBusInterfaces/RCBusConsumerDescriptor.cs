/*
 * Identifies one consumer on the driver bus by a driver id and a bus-assigned instance id, and
 * also carries the module type, serial number and an active flag. Equality, hashing, IsNull and
 * IsDriverBus depend on the instance id alone. DescribesSameDeviceAs instead compares driver id,
 * module type and serial number. Two shared sentinel instances, Null and DriverBus, stand for no
 * consumer and for the bus itself, and CreateClone copies all five fields.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Agilent.RapidControl.DriverBusInterfaces
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("4A9041FA-E6A4-46A2-9647-19AF8809F392")]
    [TypeConverter(typeof(ExpandableObjectConverterForJson))]
    public class RCBusConsumerDescriptor : IEquatable<RCBusConsumerDescriptor>
    {
        #region Static Constructor
        /// <summary>
        /// Throws ArgumentNullException, via Initialize, when driverIdentifier or the
        /// registration's instance id is null or empty.
        /// </summary>
        public static RCBusConsumerDescriptor Create(string driverIdentifier, RCBusRegistrationInfo busRegistrationInfo, bool isActive, string moduleType, string serialNumber)
        {
            return new RCBusConsumerDescriptor(driverIdentifier, busRegistrationInfo, isActive, moduleType, serialNumber);
        }

        /// <summary>
        /// Shared sentinel built once with fixed placeholder values; IsNull tests against it.
        /// </summary>
        public static RCBusConsumerDescriptor Null { get; } = new RCBusConsumerDescriptorNull();

        public static RCBusConsumerDescriptor DriverBus { get; } = new RCBusConsumerDescriptorDriverBus();
        
        #endregion

        #region Private Variables
        private string m_driverIdentifier;
        private string m_moduleType;
        private string m_serialNumber;
        private string m_busConsumerInstanceId;
        private bool m_isActive = false;

        #endregion

        #region Constructors
        private RCBusConsumerDescriptor()
        {
        }

        private RCBusConsumerDescriptor(string driverIdentifier, RCBusRegistrationInfo busRegistrationInfo, bool isActive, string moduleType, string serialNumber)
        {
            Initialize(driverIdentifier, busRegistrationInfo.BusConsumerInstanceId, isActive);
            m_moduleType = moduleType;
            m_serialNumber = serialNumber;
        }

        /// <summary>
        /// Used by the sentinel subclasses, which supply the instance id as a string instead of as
        /// registration info.
        /// </summary>
        private RCBusConsumerDescriptor(string driverIdentifier, string busConsumerInstanceId, bool isActive, string moduleType, string serialNumber)
        {
            Initialize(driverIdentifier, busConsumerInstanceId, isActive);
            m_moduleType = moduleType;
            m_serialNumber = serialNumber;
        }

        /// <summary>
        /// Copies the five fields without calling Initialize, so a clone is never rejected and
        /// compares equal to its source.
        /// </summary>
        private RCBusConsumerDescriptor(RCBusConsumerDescriptor other)
        {
            m_busConsumerInstanceId = other.BusConsumerInstanceId;
            m_driverIdentifier = other.DriverIdentifier;
            m_moduleType = other.ModuleType;
            m_serialNumber = other.SerialNumber;
            m_isActive = other.IsActive;
        }

        #endregion

        #region Properties
        public string DriverIdentifier
        {
            get { return m_driverIdentifier; }
            private set { m_driverIdentifier = value; }
        }

        public string ModuleType
        {
            get { return m_moduleType; }
            set { m_moduleType = value; }
        }

        public string SerialNumber
        {
            get { return m_serialNumber; }
            set { m_serialNumber = value; }
        }

        /// <summary>
        /// The descriptor's identity for ==, Equals and GetHashCode follows whatever id is set
        /// through this internal setter.
        /// </summary>
        public string BusConsumerInstanceId 
        { 
            get { return m_busConsumerInstanceId; }
            internal set { m_busConsumerInstanceId = value; }
        }
        public bool IsActive
        { 
            get {return m_isActive;}
            set {m_isActive = value;}
        }

        public RCBusConsumerDescriptor CreateClone()
        {
            return new RCBusConsumerDescriptor(this);
        }

        #endregion

        #region Equals/GetHashCode
        public static bool operator ==(RCBusConsumerDescriptor self, RCBusConsumerDescriptor other)
        {
            if (ReferenceEquals(self, other))
                return true;
            if (ReferenceEquals(self, null) || ReferenceEquals(other, null))
                return false;
            // Identity is the instance id only: two descriptors with the same id but different
            // serial numbers are equal.
            return self.BusConsumerInstanceId == other.BusConsumerInstanceId;
        }

        public static bool operator !=(RCBusConsumerDescriptor self, RCBusConsumerDescriptor other)
        {
            return !(self == other);
        }

        public bool Equals(RCBusConsumerDescriptor other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            // An argument that is not a descriptor becomes null through the as cast and so
            // compares unequal.
            return this == obj as RCBusConsumerDescriptor;
        }

        public override int GetHashCode()
        {
            if (string.IsNullOrEmpty(BusConsumerInstanceId))
                return base.GetHashCode();
            // For a non-empty id the hash comes from the id string, so descriptors that are equal
            // under == land in the same bucket.
            return BusConsumerInstanceId.GetHashCode();
        }

        /// <summary>
        /// Compares the device triple instead of the instance id, so descriptors with different
        /// instance ids still match when driver id, module type and serial number agree. The other
        /// descriptor must not be null.
        /// </summary>
        public bool DescribesSameDeviceAs(RCBusConsumerDescriptor other)
        {
            return (SerialNumber == other.SerialNumber) && (ModuleType == other.ModuleType) && (DriverIdentifier == other.DriverIdentifier);
        }

        public int GetDescribesSameDeviceHashCode()
        {
            // Hash partner of DescribesSameDeviceAs: equal triples concatenate to the same string
            // and so hash alike. Null parts concatenate as empty.
            return (DriverIdentifier + ModuleType + SerialNumber).GetHashCode();
        }
        #endregion

        #region Various
        public override string ToString()
        {
            return "[RCBusConsumerDescriptor] DriverIdentifier: " + DriverIdentifier + ", ModuleType:" + ModuleType + ", SerialNumer:" + SerialNumber + ", BusConsumerInstanceId:" + BusConsumerInstanceId;
        }
        #endregion

        private void Initialize(string driverIdentifier, string busConsumerInstanceId, bool isActive)
        {
            // Empty strings are rejected as well as null, both with ArgumentNullException.
            if (string.IsNullOrEmpty(driverIdentifier))
                throw new ArgumentNullException("Driver Identifier is null");

            if (string.IsNullOrEmpty(busConsumerInstanceId))
                throw new ArgumentNullException("Bus Consumer Instance Id is null");

            m_driverIdentifier = driverIdentifier;
            m_busConsumerInstanceId = busConsumerInstanceId;
            m_isActive = isActive;
        }

        /// <summary>
        /// Compares by instance id, so any descriptor carrying the placeholder consumer id, such as
        /// a clone of Null, reports IsNull.
        /// </summary>
        public bool IsNull => this == Null;
        public bool IsDriverBus => this == DriverBus;

        #region Null-Object
        /// <summary>
        /// Null-object sentinel: placeholder values fill every field, so callers can read its
        /// properties without null checks.
        /// </summary>
        private class RCBusConsumerDescriptorNull: RCBusConsumerDescriptor
              {
                  internal RCBusConsumerDescriptorNull()
                      : base("UNDEFINED_DRIVER_ID", "UNDEFINED_CONSUMER_ID", false, "UNDEFINED_MODULE_TYPE", "UNDEFINED_SERIAL_NUMBER")
                  {
                  }
              }

        /// <summary>
        /// Sentinel that stands for the bus itself as sender or receiver; IsDriverBus matches on
        /// its instance id.
        /// </summary>
        private class RCBusConsumerDescriptorDriverBus: RCBusConsumerDescriptor
        {
            internal RCBusConsumerDescriptorDriverBus()
                : base("DRIVER_BUS", "DRIVER_BUS_SOURCE", false, "DRIVER_BUS", "DRIVER_BUS_SERIAL")
            {
            }
        }
        #endregion
    }
}
