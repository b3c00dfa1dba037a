/*
 * WPF user control code-behind whose constructor only loads the layout declared in XAML.
 */
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;

namespace CFTCalculators.Views
{
    public partial class RestrictorView : UserControl
    {
        public RestrictorView()
        {
            // Builds the XAML-declared elements; without it the control renders empty.
            InitializeComponent();
        }
    }
}
