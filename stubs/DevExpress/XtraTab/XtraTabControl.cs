// Stand-in for DevExpress XtraTab (not served by any registry): a tab control on WinForms'
// TabControl with the border settings the project sets. WinForms draws the tabs in its own style.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
        /// <summary>Border around the whole control.</summary>
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;

        /// <summary>Border around each page.</summary>
        public BorderStyles BorderStylePage { get; set; } = BorderStyles.Default;
    }
}
