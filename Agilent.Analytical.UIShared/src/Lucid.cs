/*
 * Each styling method returns at once when NoLucid is set, before it touches any control.
 * Otherwise it writes colours and the font from the shared readonly statics. SetAppearance(params)
 * sorts controls by type and hands grids to the grid overload with AgWindow, and
 * SetBackground(params) passes AgWindow to its colour overload. DrawingToMediaColor is the one
 * method here that ignores NoLucid.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// The common look of the WinForms screens: one font, window-coloured backgrounds, flat
    /// buttons, boxes and grids. NoLucid turns the styling off for instruments that keep the
    /// classic look.
    /// </summary>
    public static class Lucid
    {
        /// <summary>
        /// Read on every call rather than cached, so changing it affects only controls styled
        /// afterwards; controls already styled keep their look.
        /// </summary>
        public static bool NoLucid = false;

        public static readonly Color AgWindow = Color.White;
        public static readonly Color AgLightYellow = Color.FromArgb(255, 255, 204);
        public static readonly Color AgDarkRed = Color.FromArgb(160, 0, 0);
        public static readonly Color AgLuminousBlue = Color.FromArgb(0, 133, 213);
        public static readonly Color AgPaleLuminousBlue = Color.FromArgb(204, 231, 247);
        public static readonly Color AgText = Color.FromArgb(34, 34, 34);
        public static readonly Color AgReadOnly = Color.FromArgb(240, 240, 240);

        /// <summary>
        /// One Font instance, built when the class is first used, is assigned to every control that
        /// SetControlFont styles.
        /// </summary>
        public static readonly Font ControlFont = new Font("Segoe UI", 9F);

        /// <summary>
        /// Copies alpha too, so AgLightYellow (255, 255, 255, 204) becomes a WPF colour with the
        /// same four channels.
        /// </summary>
        public static System.Windows.Media.Color DrawingToMediaColor(Color c)
        {
            return System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B);
        }

        public static void SetControlFont(Control control)
        {
            if (NoLucid)
                return;
            control.Font = ControlFont;
        }

        public static void SetBackground(params Control[] controls)
        {
            SetBackground(AgWindow, controls);
        }

        public static void SetBackground(Color color, params Control[] controls)
        {
            if (NoLucid)
                return;
            foreach (Control c in controls)
                c.BackColor = color;
        }

        public static void StyleForm(Form form)
        {
            if (NoLucid)
                return;
            SetControlFont(form);
            form.BackColor = AgWindow;
            form.ForeColor = AgText;
        }

        /// <summary>
        /// Beyond colour this changes behaviour: the boxes turn read-only and leave the tab order.
        /// </summary>
        public static void StyleROTextbox(params TextBox[] boxes)
        {
            if (NoLucid)
                return;
            foreach (TextBox tb in boxes)
            {
                tb.ReadOnly = true;
                tb.TabStop = false;
                tb.BorderStyle = BorderStyle.FixedSingle;
                tb.BackColor = AgReadOnly;
            }
        }

        public static void SetAppearance(DataGridView grid, Color color)
        {
            if (NoLucid)
                return;
            grid.BackgroundColor = color;
            grid.DefaultCellStyle.BackColor = color;
            grid.BorderStyle = BorderStyle.FixedSingle;
            grid.GridColor = AgPaleLuminousBlue;
            // Without this the theme draws the headers, and the header back colours set on the
            // next lines are ignored.
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = AgPaleLuminousBlue;
            grid.RowHeadersDefaultCellStyle.BackColor = AgPaleLuminousBlue;
        }

        /// <summary>
        /// The first matching type wins, and controls of any other type are left untouched.
        /// </summary>
        public static void SetAppearance(params Control[] controls)
        {
            if (NoLucid)
                return;
            foreach (Control c in controls)
            {
                if (c is ButtonBase)
                {
                    ButtonBase b = (ButtonBase)c;
                    b.FlatStyle = FlatStyle.Flat;
                    b.FlatAppearance.BorderColor = AgLuminousBlue;
                    // Check and radio boxes sit on the panel colour; push buttons get the window colour.
                    if (c is Button)
                        b.BackColor = AgWindow;
                }
                else if (c is TextBox)
                {
                    ((TextBox)c).BorderStyle = BorderStyle.FixedSingle;
                    // Read-only boxes keep their background, so the AgReadOnly grey from an
                    // earlier StyleROTextbox call survives this call.
                    if (!((TextBox)c).ReadOnly)
                        c.BackColor = AgWindow;
                }
                else if (c is ComboBox)
                {
                    ((ComboBox)c).FlatStyle = FlatStyle.Flat;
                    c.BackColor = AgWindow;
                }
                else if (c is GroupBox)
                    c.ForeColor = AgText;
                else if (c is DataGridView)
                    SetAppearance((DataGridView)c, AgWindow);
            }
        }
    }
}
