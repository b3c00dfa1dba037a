/*
 * Code-behind for the numeric parameter input. Pressing Enter takes focus away from the text box,
 * and mouse presses on a read-only box are swallowed.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Agilent.OpenLab.Framework.UI.Themes;

namespace Agilent.Analytical.GC7890.CFTCalculators.CustomParameters
{
    /// <summary>
    /// Interaction logic for CustomDoubleParameterView.xaml
    /// </summary>
    public partial class CustomDoubleParameterView
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CustomDoubleParameterView()
        {
            InitializeComponent();
            TextBoxBehavior.SetAgGCAutoHideToolTipOnValidationError(txtInput, false);
        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Clearing both the focus scope's logical focus and the keyboard focus makes the
                // box lose focus as if the user had left it. Handling the key stops Return from
                // going any further.
                FocusManager.SetFocusedElement(FocusManager.GetFocusScope(sender as TextBox), null);
                Keyboard.ClearFocus();
                e.Handled = true;
            }
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox != null)
                e.Handled = textBox.IsReadOnly;
        }
    }
}
