/*
 * Type converter for the bus descriptor types. It keeps the ExpandableObjectConverter behaviour
 * but reports that no string conversion exists when asked without a context.
 */
using System;
using System.ComponentModel;

namespace Agilent.RapidControl.DriverBusInterfaces
{
    internal class ExpandableObjectConverterForJson : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Hack for System.Runtime.Serialization.Json.JsonWriter
            if (context == null && destinationType == typeof(string))
                return false;

            return base.CanConvertTo(context, destinationType);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Hack for System.Runtime.Serialization.Json.JsonWriter
            if (context == null && sourceType == typeof(string))
                return false;

            return base.CanConvertFrom(context, sourceType);
        }
    }
}
