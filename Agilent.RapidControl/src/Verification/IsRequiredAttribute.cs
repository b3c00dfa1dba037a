namespace Agilent.RapidControl.Verification
{
    /// <summary>
    /// Describes whether a field on the queue object is only required in a certain
    /// VerificationContext. This is useful when the VerificationContext has changed
    /// and the field is no longer required.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class IsRequiredAttribute : System.Attribute
    {
        /// <summary>
        /// In which verification contexts the field is requred. A field is required in a verification context if
        /// all the flags in that context are present in this flag.
        /// </summary>
        public VerificationContext VerificationContext { get; }

        /// <summary>
        /// Constructs an instance of IsRequiredAttribute
        /// </summary>
        public IsRequiredAttribute(VerificationContext verificationContext)
        {
            // Several instances may sit on one member (AllowMultiple = true), each with its own
            // set of contexts.
            this.VerificationContext = verificationContext;
        }

        /// <summary>
        /// Returns whether the field is required in a specified VerificationContext
        /// </summary>
        public bool IsRequiredInContext(VerificationContext context)
        {
            // Every flag of this attribute must also be set in the queried context; extra flags in
            // the context do not matter. For an attribute holding A|B, context A|B|C gives true
            // and A alone gives false.
            return (context & this.VerificationContext) == this.VerificationContext;
        }
    }
}
