using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// A modeless window that shows a (long) text read-only, e.g. a list of pending changes or a
    /// status dump. Start opens one and returns it.
    /// </summary>
    public class Display : Form
    {
        private readonly TextBox m_text = new TextBox
        {
            Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
            Font = new Font(FontFamily.GenericMonospace, 9F),
        };

        public Display(string text, string title)
        {
            Text = title;
            Size = new Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            m_text.Text = (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n");
            Controls.Add(m_text);
        }

        /// <summary>The text shown.</summary>
        public string Content => m_text.Text;

        public static Display Start(string text, string title)
        {
            var display = new Display(text, title);
            display.Show();
            return display;
        }
    }
}
