/*
 * Binds radio buttons to one enum value; each button's ConverterParameter is the value that button
 * stands for.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Agilent.Analytical.GC7890.CFTCalculators.CFTConverters
{
    public class EnumToRadioButtonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unchecking a button returns DoNothing, so only the newly checked button writes its
            // parameter back.
            if (value == null || !value.Equals(true))
                return Binding.DoNothing;

            return parameter;
        }
    }
}
