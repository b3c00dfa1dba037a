namespace FendaLia.UI.Common.Parameters.CustomParameters
{
    /// <summary>
    /// Root interface for all parameters
    /// </summary>
    public interface IParameter
    {
        /// <summary>
        /// Gets or sets the name of the display.
        /// </summary>
        /// <value>The name of the display.</value>
        string DisplayName { get; set; }

        /// <summary>
        /// Sets this parameters value to default.
        /// </summary>
        void SetToDefault();
    }
}
