/*
 * Binds radio buttons to an int; each button's ConverterParameter holds its number as text.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Agilent.Analytical.GC7890.CFTCalculators.CFTConverters
{
    [ValueConversion(typeof(int), typeof(bool))]
    public class IntToRadioButtonCoverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // value must be a boxed int and the parameter must parse as an int. Otherwise the
            // unboxing cast or int.Parse throws.
            return ((int)value) == int.Parse(parameter.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || !value.Equals(true))
                return Binding.DoNothing;

            return int.Parse(parameter.ToString());
        }
    }
}
