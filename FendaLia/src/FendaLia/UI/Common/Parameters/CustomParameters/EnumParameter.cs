using System;

namespace FendaLia.UI.Common.Parameters.CustomParameters
{
    /// <summary>
    /// An Enum parameter of user interface.
    /// </summary>
    /// <typeparam name="T">The Enum class to be stored in this parameter.</typeparam>
    public class EnumParameter<T> : IEnumParameter<T>
    {
        #region IEnumParameter Members

        /// <summary>
        /// Gets the enum type.
        /// </summary>
        /// <value>
        /// The enum type.
        /// </value>
        /// <inheritdoc/>
        public Type EnumType
        {
            get
            {
                // T has no constraint, so this returns whatever type argument was supplied.
                return typeof(T);
            }
        }

        /// <inheritdoc/>
        public T Value { get; set; }

        #endregion // IEnumParameter Members

        #region ICommonParameter Members

        /// <inheritdoc/>
        public T DefaultValue { get; set; }

        #endregion // ICommonParameter Members

        #region IParameter Members

        /// <summary>
        /// Gets the localized value string.
        /// </summary>
        /// <value>
        /// The localized value string.
        /// </value>
        /// <inheritdoc/>
        public string LocalizedValueString { get; }

        /// <inheritdoc/>
        public string DisplayName { get; set; }

        #endregion // IParameter Members

        #region IEnumParameter Members

        /// <inheritdoc/>
        public bool IsValueValid(object value)
        {
            // Only the runtime type is checked. Null fails, and a number cast to T passes even if
            // it matches no named member.
            return value is T;
        }

        #endregion // IEnumParameter Members

        #region ICommonParameter Members

        /// <inheritdoc/>
        public void SetToDefault()
        {
            // There is no constructor, so Value and DefaultValue start as default(T), the zero
            // value for an enum, until DefaultValue is set.
            this.Value = this.DefaultValue;
        }

        #endregion // ICommonParameter Members
    }
}
