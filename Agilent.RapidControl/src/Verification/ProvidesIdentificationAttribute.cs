namespace Agilent.RapidControl.Verification
{
    /// <summary>
    /// Describes whether a queue object field provides specific identifications
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class ProvidesIdentificationAttribute : System.Attribute
    {

        /// <summary>
        /// The identification types that are provided with this property
        /// </summary>
        public System.Type[] Identifications { get; }

        /// <summary>
        /// Constructs an instance of ProvidesIdentificationAttribute
        /// </summary>
        public ProvidesIdentificationAttribute(params System.Type[] identifications)
        {
            // Called with no arguments, params gives an empty array, not null. An explicit null
            // argument is stored as null.
            Identifications = identifications;
        }
    }
}
