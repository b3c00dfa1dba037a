/*
 * Picks a font family from the current UI culture, ignoring the bound value, the parameter and the
 * culture argument: one family for "zh" names, another for "ja" names and a default otherwise.
 * Only one-way conversion is supported.
 */
using System;
using Agilent.OpenLab.Framework.Common.Utilities;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Agilent.OpenLab.Framework.UI.Windows.StorageBrowser.Converters
{
    public class LocalToFontFamilyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Names such as "zh-CN" or "zh-TW" match by prefix with case ignored.
            if (CultureInfo.CurrentUICulture.Name.StartsWith("zh", StringComparison.OrdinalIgnoreCase))
            {
                return new FontFamily("Microsoft YaHei UI");
            }

            if (CultureInfo.CurrentUICulture.Name.StartsWith("ja", StringComparison.OrdinalIgnoreCase))
            {
                return new FontFamily("Meiryo UI");
            }
            return new FontFamily("Calibri");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
    }
}
