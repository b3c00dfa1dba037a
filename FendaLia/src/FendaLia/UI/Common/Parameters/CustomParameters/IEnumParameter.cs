using System;
using System.ComponentModel.Design;

namespace FendaLia.UI.Common.Parameters.CustomParameters
{
    /// <summary>
    /// Interface IEnumParameter
    /// </summary>
    public interface IEnumParameter<T> : IParameter
    {
        /// <summary>
        /// Gets or sets the enum type.
        /// </summary>
        /// <value>The type of the enum.</value>
        Type EnumType { get; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        /// <exception cref="ArgumentOutOfRangeException">Specified [value] is out of parameter limit</exception>
        T Value { get; set; }

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>The default value.</value>
        T DefaultValue { get; set; }

        /// <summary>
        /// Gets a string to display the enum value. Which value is displayed depends on the framework configuration. (In some applications the enum value itself is displayed and in others the descriptionn which could be a resource string.)
        /// </summary>
        /// <value>The localized value string.</value>
        string LocalizedValueString { get; }

        /// <summary>
        /// Gets whether a value is valid for the defined limit.
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>True if value is within limits, otherwise false</returns>
        bool IsValueValid(object value);
    }
}
