using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices ;

namespace Agilent.OpenLab.Framework.Common.Utilities
{
    /// <summary>
    /// Provides methods for checking that arguments are as expected
    /// </summary>
    /// <remarks>Throws exceptions that are appropriate for use in parameter checking</remarks>
    public static class ParamValidator
    {
        /// <summary>
        /// Check that an argument is greater than the specified value
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "False positive")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "False positive")]
        public static T CheckGreaterThan<T>(T value, T mustBeGreaterThan, string parameterName) where T : IComparable<T>
        {
            // Strict check: a value equal to the bound throws, e.g. 5 against 5 fails here but
            // passes CheckEqualOrGreaterThan.
            if (value.CompareTo(mustBeGreaterThan) <= 0)
            {
                throw new ArgumentOutOfRangeException(
                    message: string.Format(CultureInfo.CurrentCulture, FendaLia.Properties.Resources.ParamValidator_CheckGreaterThan, mustBeGreaterThan),
                    paramName: parameterName);
            }

            // Returns the value so a check can be used inline in an assignment.
            return value;
        }

        /// <summary>
        /// Check whether an argument is equal to or gretaer than the specified value
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "false positive")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "false positive")]
        public static T CheckEqualOrGreaterThan<T>(T value, T mustBeEqualOrGreaterThan, string parameterName) where T : IComparable<T>
        {
            // Uses the same message resource as CheckGreaterThan, so the text does not show
            // whether equality was allowed.
            if (value.CompareTo(mustBeEqualOrGreaterThan) < 0)
            {
                throw new ArgumentOutOfRangeException(
                    message: string.Format(CultureInfo.CurrentCulture, FendaLia.Properties.Resources.ParamValidator_CheckGreaterThan, mustBeEqualOrGreaterThan),
                    paramName: parameterName);
            }

            return value;
        }

        /// <summary>
        /// Check that an argument is less than the specified value
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "False positive")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "False positive")]
        public static T CheckLessThan<T>(T value, T mustBeLessThan, string parameterName) where T : IComparable<T>
        {
            // Strict check: a value equal to the bound throws, e.g. 10 against 10 fails here but
            // passes CheckEqualOrLessThan.
            if (value.CompareTo(mustBeLessThan) >= 0)
            {
                throw new ArgumentOutOfRangeException(
                    message: string.Format(CultureInfo.CurrentCulture, FendaLia.Properties.Resources.ParamValidator_CheckLessThan, mustBeLessThan),
                    paramName: parameterName);
            }

            return value;
        }

        /// <summary>
        /// Check whether an argument is equal to or less than the specified value
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "false positive")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "false positive")]
        public static T CheckEqualOrLessThan<T>(T value, T mustBeEqualOrLessThan, string parameterName) where T : IComparable<T>
        {
            // Uses the same message resource as CheckLessThan.
            if (value.CompareTo(mustBeEqualOrLessThan) > 0)
            {
                throw new ArgumentOutOfRangeException(
                    message: string.Format(CultureInfo.CurrentCulture, FendaLia.Properties.Resources.ParamValidator_CheckLessThan, mustBeEqualOrLessThan),
                    paramName: parameterName);
            }

            return value;
        }

        /// <summary>
        /// Checks that an argument is not null
        /// </summary>
        public static T CheckNotNull<T>(
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "False positive")] 
            [ParamValidator.ValidatedNotNullAttribute()] T value, string parameterName) where T : class
        {
            // ArgumentNullException carries only the parameter name, with no resource message.
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }

            return value;
        }

        /// <summary>
        /// Check that an argument is not null and that it is an instance of the specified type
        /// </summary>
        /// <remarks>This is more checking that convertable because we don't do anything to the paramter to convert it, we simply
        /// check that it could be converted. Note that if you want to check that an argument is null, just pass null to this method</remarks>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "False positive")]
        public static T CheckNotNullAndOfType<T>(
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "False positive")] 
            [ParamValidator.ValidatedNotNullAttribute()] object value, string parameterName) where T : class
        {
            // Null is rejected before the type test, so a null argument gives
            // ArgumentNullException rather than the type message.
            if (value == null) {
                throw new ArgumentNullException(parameterName);
            }

            // The "as" cast only tests the reference type and does not convert the object; the
            // same instance comes back typed as T.
            T newValue = value as T;

            if (newValue == null) {
                // The message names both the expected type and the actual runtime type of the
                // value.
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, FendaLia.Properties.Resources.ParamValidator_CheckType, typeof(T), value.GetType()), parameterName);
            }

            return newValue;
        }

        /// <summary>
        /// Checks that a string value is not null nor empty
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "False positive")]
        public static string CheckNotNullOrEmpty(
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "False positive")] 
            [ParamValidator.ValidatedNotNullAttribute()] string value, string parameterName)
        {
            // Null and empty raise different exception types; whitespace-only strings pass.
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }

            if (value.Length < 1)
            {
                throw new ArgumentException(FendaLia.Properties.Resources.ParamValidator_CheckNullOrEmpty, parameterName);
            }

            return value;
        }

        /// <summary>
        /// Checks that the source is the exact same object as the target
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "False positive")]
        public static T CheckSame<T>(T source, T target) where T : class
        {
            // Compares references, not Equals, so two equal but distinct objects fail; two nulls
            // count as the same.
            if (!ReferenceEquals(source, target))
            {
                // No parameter name is given, and the null-conditional calls let either side be
                // null in the message.
                throw new ArgumentException(
                    string.Format(
                        CultureInfo.CurrentCulture,
                        FendaLia.Properties.Resources.ParamValidator_CheckNotSame,
                        source?.GetType(),
                        target?.GetType()));
            }

            return source;
        }

        /// <summary>
        /// Tells code analysis that the marked parameter has been checked for null
        /// </summary>
        private sealed class ValidatedNotNullAttribute : Attribute
        {
        }
    }
}
