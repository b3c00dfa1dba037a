/*
 * Code-behind for the message box window. The constructor picks the application's main window as
 * owner when it is visible and is not this window. The Model setter sets the DataContext, narrows
 * the layout when no icon is shown, and wires the view model's close and move requests to the
 * window. The button-size helpers measure text with GDI using the culture-based font. The window
 * cannot stay maximized, and it stops sizing itself to its content after the first render.
 */
using System;
using System.Windows;
using System.Windows.Media;

using Agilent.OpenLab.Framework.UI.Windows.StorageBrowser.Converters;
using Agilent.OpenLab.Framework.UI.Windows.ViewModels;

using FormsTextRenderer = System.Windows.Forms.TextRenderer;
using GdiFont = System.Drawing.Font;

namespace Agilent.OpenLab.Framework.UI.Windows.Views
{
    /// <summary>  
    /// Interaction logic for MessageBoxView.xaml  
    /// </summary>  
    public partial class MessageBoxView : Window, IMessageBoxView
    {
        /// <summary>
        /// Owner stays null when there is no current Application or no MainWindow.
        /// </summary>
        public MessageBoxView()
        {
            InitializeComponent();

            // Find Window Owner  
            Owner = null;
            if (Application.Current == null)
            {
                return;
            }
            if (Application.Current.MainWindow == null)
            {
                return;
            }

            // Only assign this if that window is visible  
            Owner = !ReferenceEquals(this, Application.Current.MainWindow) && Application.Current.MainWindow.IsVisible ? Application.Current.MainWindow : null;
        }

        public IMessageBoxViewModel Model
        {
            get { return (IMessageBoxViewModel)DataContext; }
            // The DataContext is cast to the concrete MessageBoxViewModel, so any other
            // IMessageBoxViewModel throws InvalidCastException. Each assignment adds the two
            // handlers again.
            set
            {
                DataContext = value;
                var messageBoxViewModel = (MessageBoxViewModel)DataContext;
                // Confirmation and Default message boxes are shown without an icon.
                if (messageBoxViewModel.MessageBoxType == MessageBoxType.Confirmation ||
                    messageBoxViewModel.MessageBoxType == MessageBoxType.Default)
                    DisplayMessageBoxWithoutIcon();

                messageBoxViewModel.RequestClose += (s, e) =>
                {
                    // DialogResult is taken from the event args and set before Close, so a
                    // ShowDialog caller receives it.
                    DialogResult = ((DialogResultEventArgs)e).DialogResult;
                    Close();
                };

                messageBoxViewModel.RequestMove += (s, e) =>
                {
                    DragMove();
                };
            }
        }

        private void DisplayMessageBoxWithoutIcon()
        {
            Grid_1.ColumnDefinitions[0].Width = new GridLength(15);
            Grid_1.Margin = new Thickness(0, 35, 0, 0);
        }

        public Window CustomOwner
        {
            set
            {
                // There is not a way make a Window Owner to null when the valued is not null,
                // as consequence, this property ignore a null value
                if (value != null)
                    Owner = value;
            }
        }

        /// <summary>
        /// Returns the text width in pixels, using the window's FontSize and the font given by
        /// LocalToFontFamilyConverter. If no FontFamily comes back, it returns 110. An empty string
        /// measures as 0.
        /// </summary>
        private int CalculateButtonSize(string text)
        {
            var fontFamilyConverter = new LocalToFontFamilyConverter();
            var fontFamily = fontFamilyConverter.Convert(null, typeof(System.Drawing.FontFamily), null, System.Globalization.CultureInfo.CurrentUICulture) as FontFamily;
            if (fontFamily == null)
            {
                return 110;
            }
            var font = new GdiFont(fontFamily.Source, Convert.ToSingle(FontSize));

            return FormsTextRenderer.MeasureText(text, font).Width;
        }

        /// <summary>
        /// Example: widths of 80, 130 and 0 give max(110, 80) = 110, then 130, then 130, plus 5 =
        /// 135. Buttons that are left out pass "", so the smallest result is 115.
        /// </summary>
        internal int CalculateBestButtonsSize(string button1Text = "", string button2Text = "", string button3Text = "")
        {
            return Math.Max(Math.Max(Math.Max(110, CalculateButtonSize(button1Text)), CalculateButtonSize(button2Text)), CalculateButtonSize(button3Text)) + 5;
        }

        /// <summary>
        /// A maximize is undone immediately by returning the window to the normal state.
        /// </summary>
        private void OnStateChanged(object sender, EventArgs e)
        {
            if (WindowState == WindowState.Maximized)
            {
                WindowState = WindowState.Normal;
            }
        }

        /// <summary>
        /// After the first render the window stops sizing to its content, so it keeps the size
        /// measured then.
        /// </summary>
        private void MessageBoxView_OnContentRendered(object sender, EventArgs e)
        {
            SizeToContent = SizeToContent.Manual;
        }
    }
}
