/*
 * Custom formatter that renders DateTime arguments as local time using the general short date and
 * time pattern "g" and passes any other value through ToString.
 */
using System;

namespace Agilent.Analytical.JaldeZa
{
    public class LocalTimeFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType) => formatType == typeof(ICustomFormatter) ? (object) this : null;

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg.GetType() != typeof(DateTime)) return arg.ToString();
            var dateTime = (DateTime) arg;
            // ToLocalTime treats a value of Unspecified kind as UTC and leaves a Local value
            // unchanged. The caller's format string is ignored.
            dateTime = dateTime.ToLocalTime();
            return dateTime.ToString("g");
        }
    }
}
