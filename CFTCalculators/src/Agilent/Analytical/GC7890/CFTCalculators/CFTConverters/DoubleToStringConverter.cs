/*
 * Converts between a bound double and its text for two-way text bindings.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Agilent.Analytical.GC7890.CFTCalculators.CFTConverters
{
    public class DoubleToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double res;


            // double.TryParse without a format provider reads the current thread culture. Text
            // that fails to parse yields UnsetValue, so no number reaches the source.
            if (double.TryParse(value.ToString(), out res))
                return res;
            else
                return DependencyProperty.UnsetValue;
        }
    }
}
