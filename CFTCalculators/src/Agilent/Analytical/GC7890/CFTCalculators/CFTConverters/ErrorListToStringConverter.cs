/*
 * Turns a dictionary of error messages, keyed by name, into display text: either every message or
 * only one key's messages, one message per line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;

namespace Agilent.Analytical.GC7890.CFTCalculators.CFTConverters
{
    public class ErrorListToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var dic = value as Dictionary<string, List<string>>;

            if (dic != null)
            {
                // With no key given, all lists are joined in dictionary order. For example
                // {A:[x,y], B:[z]} gives x, y and z on three lines, and an empty dictionary gives
                // an empty string.
                if (parameter == null || string.IsNullOrEmpty(parameter.ToString()))
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i=0;i<dic.Count;i++)
                    {
                        if (i != 0)
                            sb.AppendLine();

                        sb.Append(string.Join(Environment.NewLine, dic.ElementAt(i).Value));
                    }
                    return sb.ToString();
                }

                if (dic.ContainsKey(parameter.ToString()))
                {
                    return string.Join(Environment.NewLine, dic[parameter.ToString()]);
                }
            }

            // Reached when the value is not such a dictionary, or when the key is not present.
            return DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
