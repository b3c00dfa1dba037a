using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.Configurability;

namespace Agilent.RapidControl.Verification
{
    /// <summary>
    /// Describes whether a field on the queue object has a specific unit
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public class ValueUnitAttribute : System.Attribute
    {
        /// <summary>
        /// Constructs an instance of ValueUnitAttribute
        /// </summary>
        public ValueUnitAttribute(
            string unitSymbol,
            string unitSystemId,
            string unitPrefixId = null)
        {
            // Built the same way as in DefaultUnitAttribute, but this attribute targets properties
            // rather than fields. An omitted prefix is null.
            UnitIdentification = UnitIdentifications.CreateNotLocalized(unitSymbol, unitSystemId, unitPrefixId);
        }

        /// <summary>
        /// Provides the defined unit identification
        /// </summary>
        public IRCKeyIdentificationUnitEx UnitIdentification { get; }
    }
}
