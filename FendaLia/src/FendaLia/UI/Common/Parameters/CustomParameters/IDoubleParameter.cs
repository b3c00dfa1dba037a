using System;

namespace FendaLia.UI.Common.Parameters.CustomParameters
{
    /// <summary>
    /// Interface IDoubleParameter
    /// Defines a double parameter with optional limitation
    /// The limitation will be checked at by:
    /// - if <set> statement inside the code, an exceptions will be thrown,
    /// - inside the frame work based UI (platform) the parameter will not be applied and shown with error
    /// </summary>
    public interface IDoubleParameter : IParameter
    {
        /// <summary>
        /// Gets the limits.
        /// </summary>
        DoubleParameterLimit Limits { get; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        /// <exception cref="ArgumentOutOfRangeException">Specified [value] is out of parameter limit</exception>
        double Value { get; set; }

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        double DefaultValue { get; set; }

        /// <summary>
        /// Gets whether a value is valid for the defined limit.
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>True if value is within limits, otherwise false</returns>
        bool IsValueValid(double value);

        /// <summary>
        /// Retruns string of the limit. Format depends on Unit.Symbol and displays "w/o". This string is used
        /// to display Min/Max limit in UI e.g for TDU in "Device signal path configuration"
        /// </summary>
        /// <param name="withUnit">if set to <c>true</c> the unit symbol is written.</param>
        /// <returns>System.String.</returns>
        string LimitString(bool withUnit);

        /// <summary>
        /// Sets all limits using a <see cref="DoubleParameterLimit"/> object.
        /// </summary>
        /// <param name="limits">new limit object</param>
        void SetLimits(DoubleParameterLimit limits);
    }
}
