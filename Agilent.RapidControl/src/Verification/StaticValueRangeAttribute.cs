/*
 * Tags a code element with the types passed to its constructor and keeps them in
 * StaticValueRangeProvidingTypes.
 */
using System;

namespace Agilent.RapidControl.Verification
{
    /// <summary>
    /// Without an AttributeUsage, the defaults apply: any target, once per element, inherited.
    /// </summary>
    internal class StaticValueRangeAttribute : System.Attribute
    {
        /// <summary>
        /// With no arguments, params yields an empty array rather than null.
        /// </summary>
        public StaticValueRangeAttribute(params Type[] staticValueRangeProvidingTypes)
        {
            StaticValueRangeProvidingTypes = staticValueRangeProvidingTypes;
        }

        public Type[] StaticValueRangeProvidingTypes { get; }
    }
}
