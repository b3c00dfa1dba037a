using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

using FormsTextRenderer = System.Windows.Forms.TextRenderer;
using GdiFont = System.Drawing.Font;

namespace Agilent.OpenLab.Framework.UI.Themes
{
    public sealed class TooltipTextToWidthConverter : IMultiValueConverter
    {
        /// <summary>
        /// The values must be font size, font family and text, in that order; values[0] is unboxed
        /// as a double and throws if it is anything else.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A width of 200 is returned whenever the font or the text cannot be resolved.
            double defaultWidth = 200;

            var fontSize = (double)values[0];
            var fontFamily = values[1] as FontFamily;
            if (fontFamily == null)
            {
                return defaultWidth;
            }

            var text = values[2] as string;
            if (text == null)
            {
                return defaultWidth;
            }

            // Find the font family name for the current UI culture.
            FontFamilyMap fontFamilyMap = fontFamily.FamilyMaps.FirstOrDefault((FontFamilyMap x) => x.Language != null && string.Compare(x.Language.IetfLanguageTag, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, StringComparison.OrdinalIgnoreCase) == 0);
            // The family map whose language tag equals the two-letter UI language is preferred,
            // for example "ja"; a map tagged "ja-JP" would not match.
            if (fontFamilyMap == null)
            {
                // There is no family map entry for the current UI culture.
                // Fall back to the name with a null value for the language.
                fontFamilyMap = fontFamily.FamilyMaps.FirstOrDefault((FontFamilyMap x) => x.Language == null);
            }

            if (fontFamilyMap == null)
            {
                // We failed to retrieve any font information -- abort.
                return defaultWidth;
            }

            var font = new GdiFont(fontFamilyMap.Target, System.Convert.ToSingle(fontSize));
            // The GDI pixel width is returned as a double because the binding target expects one.
            return FormsTextRenderer.MeasureText(text, font).Width * 1.0;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
