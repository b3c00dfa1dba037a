using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GC_Calculator_Tools
{
    /// <summary>
    /// A number shown in a text box beside a track bar. The bar counts in steps of Increment between
    /// Min and Max; typing a number (Enter or leaving the box) or moving the bar sets NumValue and
    /// raises NumValueChange. NumValueNoEvent shows a value without raising it.
    /// </summary>
    public class TrackScroll : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private readonly TrackBar trackBar = new TrackBar();
        private double numValue;
        private double previousValue;
        private double increment = 1.0;
        private int decimalPlaces;

        public event EventHandler NumValueChange;

        public TrackScroll()
        {
            textBox.Dock = DockStyle.Left;
            textBox.Width = 75;
            textBox.TextAlign = HorizontalAlignment.Right;
            trackBar.Dock = DockStyle.Fill;
            trackBar.AutoSize = false;
            trackBar.TickStyle = TickStyle.BottomRight;
            Controls.Add(trackBar);
            Controls.Add(textBox);
            trackBar.Scroll += (s, e) => NumValue = trackBar.Value * increment;
            trackBar.MouseUp += (s, e) => OnMouseUp(e);
            textBox.Leave += (s, e) => TakeText();
            textBox.KeyPress += (s, e) =>
            {
                if (e.KeyChar == '\r')
                    TakeText();
            };
        }

        /// <summary>The value shown; setting it raises NumValueChange.</summary>
        public double NumValue
        {
            get { return numValue; }
            set
            {
                NumValueNoEvent = value;
                NumValueChange?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows a value without raising NumValueChange.</summary>
        public double NumValueNoEvent
        {
            get { return numValue; }
            set
            {
                previousValue = numValue;
                numValue = value;
                ShowValue();
            }
        }

        /// <summary>The value NumValue held before its last change.</summary>
        public double PreviousValue
        {
            get { return previousValue; }
        }

        /// <summary>The value of one step of the bar.</summary>
        public double Increment
        {
            get { return increment; }
            set { increment = value; ShowValue(); }
        }

        /// <summary>Decimals shown; 0 shows as many as Increment has.</summary>
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set { decimalPlaces = value; ShowValue(); }
        }

        public int Max
        {
            get { return trackBar.Maximum; }
            set { trackBar.Maximum = value; ShowValue(); }
        }

        public int Min
        {
            get { return trackBar.Minimum; }
            set { trackBar.Minimum = value; ShowValue(); }
        }

        /// <summary>The bar maximum the owner started from.</summary>
        public int OrigMax { get; set; }

        public int LargeChange
        {
            get { return trackBar.LargeChange; }
            set { trackBar.LargeChange = value; }
        }

        public int TickInterval
        {
            get { return trackBar.TickFrequency; }
            set { trackBar.TickFrequency = value; }
        }

        public string TextValue
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public Color TextBoxColor
        {
            get { return textBox.BackColor; }
            set { textBox.BackColor = value; }
        }

        public bool TrackBarVisible
        {
            get { return trackBar.Visible; }
            set { trackBar.Visible = value; }
        }

        /// <summary>Sets the bar's range.</summary>
        public void resize(int min, int max)
        {
            trackBar.Minimum = min;
            trackBar.Maximum = max;
            ShowValue();
        }

        private void TakeText()
        {
            double value;
            if (double.TryParse(textBox.Text, out value))
                NumValue = value;
            else
                ShowValue();
        }

        private void ShowValue()
        {
            int decimals = decimalPlaces > 0 ? decimalPlaces : Math.Max(0, (int)Math.Ceiling(-Math.Log10(increment) - 1e-9));
            textBox.Text = numValue.ToString("F" + decimals, CultureInfo.CurrentCulture);
            double steps = Math.Round(numValue / increment);
            trackBar.Value = (int)Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, steps));
        }
    }
}
