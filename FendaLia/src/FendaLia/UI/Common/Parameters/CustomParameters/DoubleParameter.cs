using System.Globalization;

namespace FendaLia.UI.Common.Parameters.CustomParameters
{
    /// <summary>
    /// A double parameter of user interface.
    /// </summary>
    public class DoubleParameter : IDoubleParameter
    {
        #region IDoubleParameter Members

        /// <inheritdoc/>
        public DoubleParameterLimit Limits { get; set; }

        /// <inheritdoc/>
        public double Value { get; set; }

        /// <inheritdoc/>
        public string Unit { get; set; }

        #endregion // IDoubleParameter Members

        #region ICommonParameter Members

        /// <inheritdoc/>
        public double DefaultValue { get; set; }

        #endregion // ICommonParameter Members

        #region IParameter Members

        /// <inheritdoc/>
        public string DisplayName { get; set; }

        #endregion // IParameter Members

        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleParameter"/> class.
        /// </summary>
        /// <param name="displayName">The display name for the parameter in user interface.</param>
        /// <param name="value">The current value for the parameter.</param>
        public DoubleParameter(string displayName, double value)
            : this(displayName, value, value, string.Empty, new DoubleParameterLimit()) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleParameter"/> class.
        /// </summary>
        /// <param name="displayName">The display name for the parameter in user interface.</param>
        /// <param name="value">The current value for the parameter.</param>
        /// <param name="defaultValue">The default value for the parameter.</param>
        /// <param name="unit">The unit for the parameter.</param>
        /// <param name="limits">The limit for the parameter.</param>
        public DoubleParameter(string displayName, double value, double defaultValue, string unit, DoubleParameterLimit limits)
        {
            // Neither value nor defaultValue is checked against limits, so either may start
            // outside them. The one-value overload lands here with the value also used as the
            // default, an empty unit, and limits spanning the whole finite double range. A null
            // limits turns bound checks off.
            this.Limits = limits;
            this.Value = value;
            this.Unit = unit;
            this.DefaultValue = defaultValue;
            this.DisplayName = displayName;
        }

        /// <inheritdoc/>
        public bool IsValueValid(double value)
        {
            // Null limits mean unbounded, so every value passes.
            if (this.Limits == null)
            {
                return true;
            }

            // Both bounds are inclusive. With limits 0..10, both 0 and 10 pass and 10.5 fails. If
            // Minimum is greater than Maximum, no value passes.
            if (value < this.Limits.Minimum || value > this.Limits.Maximum)
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc/>
        public void SetLimits(DoubleParameterLimit limits)
        {
            // Value is not rechecked here, so a value that was valid may now lie outside the new
            // limits. Passing null removes all bounds.
            this.Limits = limits;
        }

        /// <inheritdoc/>
        public string LimitString(bool withUnit)
        {
            if (this.Limits == null)
            {
                // Null limits give an empty string rather than a text meaning unbounded.
                return string.Empty;
            }

            // A null Unit is formatted as empty text.
            string unit = withUnit ? this.Unit : string.Empty;
            // Example: limits 0..2.5 with Unit "mm" give "0 <= mm <= 2.5". Invariant culture keeps
            // '.' as the decimal separator whatever the UI culture.
            return string.Format(CultureInfo.InvariantCulture, "{0} <= {1} <= {2}", this.Limits.Minimum, unit, this.Limits.Maximum);
        }

        #region ICommonParameter Members

        /// <inheritdoc/>
        public void SetToDefault()
        {
            // DefaultValue is not checked against Limits, so the restored value can lie outside
            // them.
            this.Value = this.DefaultValue;
        }

        #endregion // ICommonParameter Members
    }
}
