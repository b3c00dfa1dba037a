/*
 * Formatter that shows a double given in meters as micrometers, scaling it by 1e6 and formatting
 * with the caller's format, or G5 when none is given. Other types fall back to ToString.
 */
using System;

namespace Agilent.Analytical.JaldeZa
{
    public class MeterToMicronFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType) => formatType == typeof(ICustomFormatter) ? (object) this : null;

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg.GetType() == typeof(double))
            {
                // For example, 2.5e-5 m becomes 25 and prints as '25' under G5.
                var d = 1e6*(double) arg;
                return d.ToString(format ?? "G5");
            }
            else
            {
                return arg.ToString();
            }
        }
    }
}
