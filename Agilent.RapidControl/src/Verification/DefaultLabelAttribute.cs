namespace Agilent.RapidControl.Verification
{
    // ReSharper disable once ClassNeverInstantiated.Global
    /// <summary>
    /// Describes whether a queue object field has a specific default label.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    internal class DefaultLabelAttribute : System.Attribute
    {
        /// <summary>
        /// Constructs an instance of the DefaultLabelAttribute
        /// </summary>
        public DefaultLabelAttribute(string defaultLabel)
        {
            // The value is a resource string key, not display text. It is stored unresolved and
            // has to be looked up before it is shown.
            DefaultLabel = defaultLabel;
        }

        /// <summary>
        /// The resource string key of the used default label (<see cref="ResourceStringResolver"/>
        /// </summary>
        public string DefaultLabel { get; }
    }
}
