/*
 * Exception type for driver bus failures, visible to COM and marked serializable. The protected
 * constructor rebuilds an instance from serialized data, as serialization of exceptions requires.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Agilent.RapidControl.DriverBusInterfaces
{   
    [Serializable, ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("037E7F42-375A-4FED-A540-F49674A31BF0")]
    public class RCBusException: Exception
    {
        public RCBusException(string message)
            : base(message)
        {
        }

        public RCBusException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected RCBusException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
