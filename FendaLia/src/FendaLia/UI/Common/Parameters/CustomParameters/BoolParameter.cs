namespace FendaLia.UI.Common.Parameters.CustomParameters
{
    /// <summary>
    /// A boolean parameter of user interface.
    /// </summary>
    public class BoolParameter : IBoolParameter
    {
        #region IBoolParameter Members

        /// <inheritdoc/>
        public bool Value { get; set; }

        /// <inheritdoc/>
        public bool DefaultValue { get; set; }

        #endregion // IBoolParameter

        #region IParameter Members

        /// <inheritdoc/>
        public string DisplayName { get; set; }

        #endregion // IParameter Members

        /// <summary>
        /// Initializes a new instance of the <see cref="BoolParameter"/> class.
        /// </summary>
        /// <param name="displayName">The display name for the parameter in user interface.</param>
        /// <param name="defaultValue">The default value for the parameter.</param>
        public BoolParameter(string displayName, bool defaultValue)
        {
            this.DisplayName = displayName;
            this.DefaultValue = defaultValue;
            // Value starts equal to the default, so a new parameter needs no SetToDefault call.
            this.Value = defaultValue;
        }

        #region IBoolParameter Members

        /// <inheritdoc/>
        public void SetToDefault()
        {
            // DefaultValue has a public setter, so this restores the current default, which may
            // differ from the one given to the constructor.
            this.Value = this.DefaultValue;
        }

        #endregion // IBoolParameter Members
    }
}
