using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.Configurability;

namespace Agilent.RapidControl.Verification
{
    /// <summary>
    /// Describes whether a field on the queue object has a specific unit by default (SI unit). If a prefix is required defines 
    /// this value. If not, sets the <see cref="unitPrefixId"/> to <see cref="string.Empty"/>
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class DefaultUnitAttribute : System.Attribute
    {
        /// <summary>
        /// Constructs an instance of DefaultUnitAttribute
        /// </summary>
        public DefaultUnitAttribute(
            string unitSymbol,
            string unitSystemId,
            string unitPrefixId = null)
        {
            // The unit object is built here, once per attribute instance. An omitted prefix
            // arrives as null and is passed unchanged to CreateNotLocalized.
            UnitIdentification = UnitIdentifications.CreateNotLocalized(unitSymbol, unitSystemId, unitPrefixId);
        }

        /// <summary>
        /// Provides the defined default unit identification
        /// </summary>
        public IRCKeyIdentificationUnitEx UnitIdentification { get; }
    }
}
