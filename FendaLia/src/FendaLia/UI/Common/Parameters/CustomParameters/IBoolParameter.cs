namespace FendaLia.UI.Common.Parameters.CustomParameters
{
    /// <summary>
    /// Yes/no parameter; SetToDefault from IParameter sets Value back to DefaultValue.
    /// </summary>
    public interface IBoolParameter : IParameter
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        bool Value { get; set; }
        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>The default value.</value>
        bool DefaultValue { get; set; }
    }
}
