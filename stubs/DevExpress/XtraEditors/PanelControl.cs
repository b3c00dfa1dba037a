// Stand-in for DevExpress (not served by any registry): PanelControl as a WinForms Panel with a
// border, whose Appearance colours are applied to the panel when their Use* option is on.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Appearance = new PanelAppearance(this);
        }

        public PanelAppearance Appearance { get; private set; }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Appearance.Apply();
        }

        public class PanelAppearance
        {
            private readonly Control owner;
            private Color backColor = Color.Empty;
            private Color foreColor = Color.Empty;

            internal PanelAppearance(Control owner)
            {
                this.owner = owner;
                Options = new AppearanceOptions(this);
            }

            public AppearanceOptions Options { get; private set; }

            public Color BackColor
            {
                get { return backColor; }
                // A colour set here reaches the panel only while Options.UseBackColor is on,
                // whereas in DevExpress setting BackColor switches UseBackColor on by itself.
                set { backColor = value; Apply(); }
            }

            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; Apply(); }
            }

            internal void Apply()
            {
                if (Options.UseBackColor && !backColor.IsEmpty)
                    owner.BackColor = backColor;
                if (Options.UseForeColor && !foreColor.IsEmpty)
                    owner.ForeColor = foreColor;
            }
        }

        public class AppearanceOptions
        {
            private readonly PanelAppearance appearance;
            private bool useBackColor;
            private bool useForeColor;

            internal AppearanceOptions(PanelAppearance appearance)
            {
                this.appearance = appearance;
            }

            public bool UseBackColor
            {
                get { return useBackColor; }
                set { useBackColor = value; appearance.Apply(); }
            }

            public bool UseForeColor
            {
                get { return useForeColor; }
                set { useForeColor = value; appearance.Apply(); }
            }
        }
    }
}
