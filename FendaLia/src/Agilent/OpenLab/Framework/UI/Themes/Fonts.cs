/*
 * Chooses a font by the prefix of the current UI culture name and returns it either as a WPF
 * FontFamily or as a GDI family. Each property read builds a new font object.
 */
using System;
using System.Windows.Media;

using FormsTextRenderer = System.Windows.Forms.TextRenderer;
using GdiFont = System.Drawing.Font;
using GdiFontFamily = System.Drawing.FontFamily;

namespace Agilent.OpenLab.Framework.UI.Themes
{
    public static class Fonts
    {
        public static FontFamily LocalizedFont => new FontFamily(FontNameForCurrentUiCulture);

        public static FontFamily InvariantFont => new FontFamily("Calibri");

        public static FontFamily LocalizedFontForContextMenus => new FontFamily(ContextMenuFontNameForCurrentUiCulture);

        public static GdiFontFamily LocalizedFontWinForms => new GdiFontFamily(FontNameForCurrentUiCulture);

        public static string FontNameForCurrentUiCulture
        {
            get
            {
                // The prefix test ignores case, so both "zh-CN" and "ZH-tw" match. Chinese is
                // checked before Japanese, and every other culture falls through to the invariant
                // name.
                if (System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("zh", System.StringComparison.OrdinalIgnoreCase))
                {
                    return "Microsoft YaHei UI";
                }

                if (System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("ja", System.StringComparison.OrdinalIgnoreCase))
                {
                    return "Meiryo UI";
                }

                return "Calibri";
            }
        }

        public static string ContextMenuFontNameForCurrentUiCulture
        {
            // Context menus use the same culture-based name as other text.
            get { return FontNameForCurrentUiCulture; }
        }
    }
}
