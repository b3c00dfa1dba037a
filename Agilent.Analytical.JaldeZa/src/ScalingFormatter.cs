/*
 * Formatter for doubles in which the format 'S<exp>[:<fmt>]' multiplies the value by 10^exp before
 * formatting it with fmt, or G5 when fmt is absent. Other formats are applied directly.
 * Non-doubles and empty formats use ToString.
 */
using System;

namespace Agilent.Analytical.JaldeZa
{
    public class ScalingFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType) => formatType == typeof(ICustomFormatter) ? (object) this : null;

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg.GetType() != typeof(double) || string.IsNullOrEmpty(format)) return arg.ToString();
            var value = (double) arg;
            if (format[0] == 'S')
            {
                var args = format.Substring(1).Split(':');
                if (!string.IsNullOrEmpty(args[0]))
                {
                    var str = args.Length > 1 ? args[1] : "G5";
                    // An unparsable exponent leaves the value unscaled but still applies fmt. For
                    // example, 0.00025 with 'S6:F1' gives 250.0.
                    if (double.TryParse(args[0], out var result))
                        value *= Math.Pow(10.0, result);
                    return value.ToString(str);
                }
            }
            return value.ToString(format);
        }
    }
}
