namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using static Agilent.Analytical.GC7890.Utility;

    /// <summary>
    /// EMFReportTable contains the table format info
    /// </summary>
    internal class EMFReportTable
    {
        /// <summary>
        /// Table ID
        /// </summary>
        private string id;
        /// <summary>
        /// Table Title
        /// </summary>
        private string titleKey;
        /// <summary>
        /// This is for the Title Font
        /// </summary>
        private string titleFont;
        /// <summary>
        /// Title Font Size
        /// </summary>
        private string titleFontSize;
        /// <summary>
        /// Default Border visibility
        /// </summary>
        private bool isBorderVisible;
        /// <summary>
        /// Table Format Attribute
        /// </summary>
        private TableFormat tableFormat;

        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Gets or sets the TitleKey
        /// </summary>
        public string TitleKey
        {
            get
            {
                return this.titleKey;
            }

            set
            {
                this.titleKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the TitleFont
        /// </summary>
        public string TitleFont
        {
            get
            {
                return this.titleFont;
            }

            set
            {
                this.titleFont = value;
            }
        }

        /// <summary>
        /// Gets or sets TitleFontSize
        /// </summary>
        public string TitleFontSize
        {
            get
            {
                return this.titleFontSize;
            }

            set
            {
                this.titleFontSize = value;
            }
        }

        /// <summary>
        /// Gets or sets IsBorderVisible
        /// </summary>
        public bool IsBorderVisible
        {
            get
            {
                return this.isBorderVisible;
            }

            set
            {
                this.isBorderVisible = value;
            }
        }

        /// <summary>
        /// Gets or sets the ReportTable.
        /// </summary>
        internal TableFormat ReportTableFormat
        {
            get
            {
                return this.tableFormat;
            }

            set
            {
                this.tableFormat = value;
            }
        }
    }

    /// <summary>
    /// A TableFormat contains the format of a table
    /// </summary>
    internal class TableFormat
    {
        /// <summary>
        /// Header Font
        /// </summary>
        private string headerFont;
        /// <summary>
        /// Header Font Size
        /// </summary>
        private string headerFontSize;
        /// <summary>
        /// Header Font Style
        /// </summary>
        private string headerFontStyle;
        /// <summary>
        /// Text Font
        /// </summary>
        private string textFont;
        /// <summary>
        /// Text Size
        /// </summary>
        private string textFontSize;
        /// <summary>
        /// Text Style
        /// </summary>
        private string textFontStyle;

        /// <summary>
        /// Gets or sets the HeaderFont.
        /// </summary>
        public string HeaderFont
        {
            get
            {
                return this.headerFont;
            }

            set
            {
                this.headerFont = value;
            }
        }

        /// <summary>
        /// Gets or sets the HeaderFontSize.
        /// </summary>
        public string HeaderFontSize
        {
            get
            {
                return this.headerFontSize;
            }

            set
            {
                this.headerFontSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the HeaderFontStyle
        /// </summary>
        public string HeaderFontStyle
        {
            get
            {
                return this.headerFontStyle;
            }

            set
            {
                this.headerFontStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the TextFont.
        /// </summary>
        public string TextFont
        {
            get
            {
                return this.textFont;
            }

            set
            {
                this.textFont = value;
            }
        }

        /// <summary>
        /// Gets or sets the FontSize
        /// </summary>
        public string TextFontSize
        {
            get
            {
                return this.textFontSize;
            }

            set
            {
                this.textFontSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the TextFontStyle
        /// </summary>
        public string TextFontStyle
        {
            get
            {
                return this.textFontStyle;
            }

            set
            {
                this.textFontStyle = value;
            }
        }
    }

    /// <summary>
    /// A user-painted progress bar that marks warning and error limits.  Handles WinForms themes.
    /// </summary>
    public class EMFProgressBar : ProgressBar
    {
        /// <summary>
        /// returns whether the vista aero theme is active
        /// </summary>
        /// <returns>Boolean value that returns the aero state.</returns>
        [DllImport("UxTheme.dll")]
        public static extern bool IsThemeActive();

        /// <summary>
        /// Progress bar color.
        /// </summary>
        private Color BarColor;

        /// <summary>
        /// Prevents its parent control from drawing its own background when this control is repainted.
        /// </summary>
        private bool m_aero = true;

        /// <summary>
        /// Warning Limit in case progress bar shows Error limit
        /// </summary>
        private int m_WarningLimit;
        /// <summary>
        /// Specifies if the value of ProgressBar.WarningLimit has been overridden.
        /// </summary>
        private bool m_WarningLimitSpecified;
        /// <summary>
        /// Error Limit when process bar displays warning
        /// </summary>
        private int m_ErrorLimit;
        /// <summary>
        /// Specifies if the value of ProgressBar.ErrorLimit has been overridden.
        /// </summary>
        private bool m_ErrorLimitSpecified;

        /// <summary>
        /// Initializes a new instance of the <see cref="EMFProgressBar"/> class.
        /// </summary>
        public EMFProgressBar()
            : base()
        {
            // UserPaint routes all drawing through OnPaint and OnPaintBackground instead of the
            // native progress control.
            SetStyle(ControlStyles.UserPaint, true);
            //Default to a green bar if nothing specified.
            this.ProgressBarColor = Color.Green;
            this.m_ErrorLimitSpecified = false;
            this.m_WarningLimitSpecified = false;
            // -1 matches the DefaultValue attribute on WarningLimit and maps to no line. The
            // specified flag still stays false until the setter runs.
            this.m_WarningLimit = -1;
            // The theme state is read once here, so a theme change after construction is not
            // picked up by OnPaintBackground.
            this.m_aero = IsAeroEnabled();
        }

        private bool IsAeroEnabled()
        {
            bool tempB1 = false;
            // Only major version 6 and later (Vista onward) is queried, so the UxTheme call is
            // never made on earlier systems.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major > 5)
            {
                tempB1 = IsThemeActive();
            }

            return tempB1;
        }
        /// <summary>
        /// Paints no background while a theme is active.
        /// </summary>
        /// <param name="pevent">PaintEventArgs for the background image</param>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // While a theme is active, the background is not erased, because OnPaint copies a
            // full-size bitmap over the whole client area anyway.
            if (!this.m_aero)
            {
                base.OnPaintBackground(pevent);
            }
        }

        /// <summary>
        /// Paints the bar.
        /// </summary>
        /// <param name="e">PaintEventArgs for paint event</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The bar is composed on an offscreen bitmap and copied in one DrawImage call, so the
            // themed frame, the fill and the limit lines appear together without flicker.
            using (Image offscreenImage = new Bitmap(this.Width, this.Height))
            {
                using (Graphics offscreen = Graphics.FromImage(offscreenImage))
                {
                    Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                    // The themed frame is drawn only when visual styles are available. Otherwise
                    // only the gradient fill and the lines go onto the blank bitmap.
                    if (ProgressBarRenderer.IsSupported)
                    {
                        ProgressBarRenderer.DrawHorizontalBar(offscreen, rect);
                    }

                    rect.Inflate(new Size(-2, -2)); // Deflate inner rect.
                    // Scales the inner width by Value/Maximum. With a 100-pixel control, the inner
                    // rect is 96 wide, so Value 30 of Maximum 60 gives 48. Minimum is not
                    // subtracted, so a non-zero Minimum shifts the fill.
                    rect.Width = (int)(rect.Width * ((double)Value / Maximum));
                    if (rect.Width == 0)
                    {
                        // A zero-width rectangle cannot serve as the gradient brush bounds, so an
                        // empty bar is still drawn one pixel wide.
                        rect.Width = 1; // Can't draw rec with width of 0.
                    }

                    LinearGradientBrush brush = new LinearGradientBrush(rect, this.BackColor, this.BarColor, LinearGradientMode.Vertical);
                    // Fills at (2,2) rather than rect's own origin so the fill stays inside the
                    // two-pixel border left by the deflate. The brush was built on rect, so the
                    // gradient runs over the same height.
                    offscreen.FillRectangle(brush, 2, 2, rect.Width, rect.Height);
                    if (this.m_WarningLimitSpecified)
                    {
                        // The limit line is placed on the full control width, not the deflated
                        // inner width, so it can sit up to two pixels right of the matching fill
                        // edge. With Width 100, WarningLimit 75 and Maximum 100, the line is at x
                        // = 75.
                        int lineX = (int)(this.Width * ((double)this.WarningLimit / (double)this.Maximum));
                        // A limit equal to Maximum maps to x == Width, which falls just outside
                        // the bitmap. Stepping back one pixel keeps the line visible on the last
                        // column.
                        if (lineX == this.Width)
                        {
                            lineX--;
                        }

                        // A zero or negative x is not drawn, so a limit at or below zero,
                        // including the default -1, shows no line. A limit above Maximum still
                        // passes this check.
                        if (lineX > 0)
                        {
                            // The line runs from the top of the control to the inner rect height,
                            // so it stops short of the lower border.
                            offscreen.DrawLine(new Pen(Color.Black), new Point(lineX, 0), new Point(lineX, rect.Height));
                        }
                    }

                    if (this.m_ErrorLimitSpecified)
                    {
                        // Same mapping as the warning line: Width * ErrorLimit / Maximum,
                        // truncated toward zero.
                        int lineX = (int)(this.Width * ((double)this.ErrorLimit / (double)this.Maximum));
                        if (lineX == this.Width)
                        {
                            lineX--;
                        }

                        if (lineX > 0)
                        {
                            offscreen.DrawLine(new Pen(Color.Black), new Point(lineX, 0), new Point(lineX, rect.Height));
                        }
                    }

                    e.Graphics.DrawImage(offscreenImage, 0, 0);
                    offscreenImage.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets or sets the progress color (the bar is a vertical gradient from the back color to this color).
        /// </summary>
        /// <value>The color of the progress.</value>
        [DefaultValue(typeof(Color), "Green")]
        public Color ProgressBarColor
        {
            get
            {
                return this.BarColor;
            }

            set
            {
                this.BarColor = value;
                // Forces a repaint so the new gradient color shows at once.
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the value of ProgressBar.WarningLimit.  Once specified, a vertical
        /// line is drawn at this value.
        /// If User specifies values that are greater than MaximumRange or lower than
        /// MinimumRange, than progress bar will not show Warning or Error vertical lines.
        /// </summary>
        [DefaultValue(-1)]
        public int WarningLimit
        {
            get
            {
                return this.m_WarningLimit;
            }

            set
            {
                // Any assignment, even -1, marks the limit as specified. Unlike ProgressBarColor,
                // this setter does not call Invalidate, so the line appears at the next repaint.
                this.m_WarningLimit = value;
                this.m_WarningLimitSpecified = true;
            }
        }

        /// <summary>
        /// Gets or sets the value of ProgressBar.ErrorLimit.  Once specified, a vertical
        /// line is drawn at this value.
        /// If User specifies values that are greater than MaximumRange or lower than MinimumRange,
        /// than progress bar will not show Warning or Error vertical lines.
        /// </summary>
        [DefaultValue(-1)]
        public int ErrorLimit
        {
            get
            {
                return this.m_ErrorLimit;
            }

            set
            {
                // Assigning marks the limit as specified. No repaint is requested here, so the new
                // line appears only after the next paint.
                this.m_ErrorLimit = value;
                this.m_ErrorLimitSpecified = true;
            }
        }
    }
}
