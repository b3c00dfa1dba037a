namespace FendaLia.UI.Common.Parameters.CustomParameters
{
    /// <summary>
    /// A class to hold the boundry restrictions for a double parameter.
    /// </summary>
    public class DoubleParameterLimit
    {
        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        /// <value>
        /// The minimum.
        /// </value>
        public double Minimum { get; set; }

        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        /// <value>
        /// The maximum.
        /// </value>
        public double Maximum { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleParameterLimit"/> class.
        /// </summary>
        public DoubleParameterLimit()
        {
            // Spans the full finite double range, so every finite value passes IsValueValid.
            // Infinities fall outside MinValue and MaxValue and fail.
            this.Minimum = double.MinValue;
            this.Maximum = double.MaxValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleParameterLimit"/> class.
        /// </summary>
        /// <param name="minimum">The lower boundry.</param>
        /// <param name="maximum">The upper boundry.</param>
        public DoubleParameterLimit(double minimum, double maximum)
        {
            // The bounds are stored as given. If minimum is greater than maximum, IsValueValid
            // rejects every value.
            this.Minimum = minimum;
            this.Maximum = maximum;
        }
    }
}
