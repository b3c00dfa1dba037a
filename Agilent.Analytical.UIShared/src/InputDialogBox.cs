using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// A dialog that asks for several values at once, one row per Item. Text items give TextValue;
    /// an item given a Unit, a range or a number gives NumericValue. Values are written back to the
    /// items only on OK; entries that are out of range or not numbers keep the dialog open.
    /// </summary>
    public class InputDialogBox : Form
    {
        /// <summary>One value to ask for.</summary>
        public class Item
        {
            private UnitsTypes m_unit;
            private double m_min = double.MinValue, m_max = double.MaxValue, m_value;

            public string Caption { get; set; }
            public string TextValue { get; set; }
            public bool ReadOnly { get; set; }
            /// <summary>Longest text accepted; 0 for no limit.</summary>
            public int MaxStringLength { get; set; }
            /// <summary>Extra width of the entry box, in multiples of the standard width.</summary>
            public double WidthIncrease { get; set; }
            /// <summary>Unit name shown after the caption.</summary>
            public string UnitName { get; set; }
            public bool IsNumeric { get; private set; }
            public UnitsTypes Unit { get { return m_unit; } set { m_unit = value; IsNumeric = true; } }
            public double MinValue { get { return m_min; } set { m_min = value; IsNumeric = true; } }
            public double MaxValue { get { return m_max; } set { m_max = value; IsNumeric = true; } }
            public double NumericValue { get { return m_value; } set { m_value = value; IsNumeric = true; } }

            internal string Display => IsNumeric ? NumericValue.ToString(CultureInfo.CurrentCulture) : TextValue ?? string.Empty;

            /// <summary>Checks the entered text; returns an error text, or null when it is accepted.</summary>
            internal string Check(string text)
            {
                if (!IsNumeric) return null;
                if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out double d))
                    return string.Format("{0}: '{1}'?", Caption, text);
                if (d < MinValue || d > MaxValue)
                    return string.Format("{0}: {1} .. {2}", Caption, MinValue, MaxValue);
                return null;
            }

            internal void Accept(string text)
            {
                if (IsNumeric) NumericValue = double.Parse(text, NumberStyles.Float, CultureInfo.CurrentCulture);
                else TextValue = text.Trim();
            }
        }

        private const int StandardWidth = 120;
        private readonly Item[] m_items;
        private readonly List<TextBox> m_boxes = new List<TextBox>();

        public InputDialogBox(string title, string prompt, Item[] items)
        {
            m_items = items;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(8);

            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            table.Controls.Add(new Label { Text = prompt, AutoSize = true, MaximumSize = new Size(500, 0), Margin = new Padding(3, 3, 3, 9) }, 0, 0);
            table.SetColumnSpan(table.GetControlFromPosition(0, 0), 2);
            foreach (var item in items)
            {
                string caption = string.IsNullOrEmpty(item.UnitName) ? item.Caption : string.Format("{0} ({1})", item.Caption, item.UnitName);
                var box = new TextBox
                {
                    Text = item.Display,
                    ReadOnly = item.ReadOnly,
                    TabStop = !item.ReadOnly,
                    Width = (int)(StandardWidth * Math.Max(0.2, 1 + item.WidthIncrease)),
                };
                if (item.MaxStringLength > 0) box.MaxLength = item.MaxStringLength;
                table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(box);
                m_boxes.Add(box);
            }
            var ok = new Button { Text = i18N.OK, DialogResult = DialogResult.None, AutoSize = true };
            var cancel = new Button { Text = i18N.CANCEL, DialogResult = DialogResult.Cancel, AutoSize = true };
            ok.Click += (s, e) => { if (AcceptValues()) DialogResult = DialogResult.OK; };
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            Lucid.StyleForm(this);
        }

        /// <summary>Writes the entries to the items; false (with a message) when one is refused.</summary>
        public bool AcceptValues()
        {
            for (int i = 0; i < m_items.Length; i++)
            {
                string error = m_items[i].ReadOnly ? null : m_items[i].Check(m_boxes[i].Text);
                if (error != null)
                {
                    MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    m_boxes[i].Focus();
                    return false;
                }
            }
            for (int i = 0; i < m_items.Length; i++)
                if (!m_items[i].ReadOnly) m_items[i].Accept(m_boxes[i].Text);
            return true;
        }

        /// <summary>Asks for the items' values; they change only when the result is OK.</summary>
        public static DialogResult GetValues(string title, string prompt, Item[] items)
        {
            using (var dlg = new InputDialogBox(title, prompt, items))
            {
                return dlg.ShowDialog();
            }
        }
    }
}
