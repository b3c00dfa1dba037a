using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// A message box with buttons of the caller's choosing: Show returns the index of the button
    /// pressed, or -1 when the box is closed without one.
    /// </summary>
    public class DialogBox : Form
    {
        private readonly Label m_message = new Label { AutoSize = true, MaximumSize = new Size(560, 0), Dock = DockStyle.Fill, Padding = new Padding(12) };
        private readonly FlowLayoutPanel m_buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true, Padding = new Padding(6) };

        /// <summary>Index of the button that closed the box; -1 if none did.</summary>
        public int Selection { get; private set; } = -1;

        public DialogBox(string message, string title, string[] buttons, int defaultButton)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            m_message.Text = message;
            Controls.Add(m_message);
            Controls.Add(m_buttons);
            // RightToLeft flow: added last-to-first, so the buttons read in the caller's order.
            for (int i = buttons.Length - 1; i >= 0; i--)
            {
                int index = i;
                var button = new Button { Text = buttons[i], AutoSize = true, MinimumSize = new Size(75, 23) };
                button.Click += (s, e) => { Selection = index; DialogResult = DialogResult.OK; };
                m_buttons.Controls.Add(button);
                if (i == defaultButton)
                {
                    AcceptButton = button;
                    ActiveControl = button;
                }
            }
            Lucid.StyleForm(this);
        }

        /// <summary>Shows the box modally; returns the pressed button's index or -1.</summary>
        public static int Show(string message, string title, string[] buttons, int defaultButton)
        {
            using (var box = new DialogBox(message, title, buttons, defaultButton))
            {
                box.ShowDialog();
                return box.Selection;
            }
        }
    }
}
