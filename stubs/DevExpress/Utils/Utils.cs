// Stand-in for DevExpress Utils (not served by any registry): display formats, appearances and popup
// menus used by the grid stand-in (XtraGrid), built on WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>How a column shows its values: a format provider (ICustomFormatter) and/or a format string.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null) return string.Empty;
            if (Format != null)
                return string.Format(Format, string.IsNullOrEmpty(FormatString) ? "{0}" : "{0:" + FormatString + "}", value);
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f) return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Size of one line of text in this appearance's font.</summary>
        public Size CalcDefaultTextSize(Graphics g)
        {
            return Size.Ceiling(g.MeasureString("Wg", Font ?? System.Windows.Forms.Control.DefaultFont));
        }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click = null) { Caption = caption; Click = click; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public EventHandler Click { get; set; }
    }

    public class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}
