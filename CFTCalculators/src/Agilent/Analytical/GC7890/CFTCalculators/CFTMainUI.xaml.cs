/*
 * Hosts the calculator wizard window around a CFTMainUIViewModel built from the method XML and
 * optional standalone data. The window subscribes to the view model's events for closing,
 * onboarding, help, dialogs and property changes, and detaches them all in CleanUp once a close
 * goes ahead. A completed session stores the returned method in CalculatorMethod and sets
 * DialogResult to true. Any other close asks the user to confirm unless ForceClose has set
 * _forceClose. The help panel is shown either docked in the third grid column or in a draggable,
 * resizable popup, and _splitterWidth carries the docked width between the two.
 */
namespace Agilent.Analytical.GC7890.CFTCalculators
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;

    using Agilent.Analytical.WS7890.Client;

    using global::CFTCalculators.Dialogs;
    using global::CFTCalculators.Resources;

    using OpenLab.Framework.UI.Windows;

    /// <summary>
    /// Interaction logic for CFTMainUI.xaml
    /// </summary>
    public partial class CFTMainUI : Window
    {
        /// <summary>
        /// Variable to indicate of application close was forced to bypass user confirmation
        /// </summary>
        private bool _forceClose = false;

        /// <summary>
        /// Indicates if window close is in progress
        /// </summary>
        private bool _isClosing = false;

        /// <summary>
        /// Initializes a new instance of the CFTMainUI class.
        /// </summary>
        public CFTMainUI(string xmlMethod, StandaloneData standalone = null, bool isStandalone = false)
        {
            this.InitializeComponent();

            this.Title = CFTResources.CFTSetupWizardTitle;

            // Every handler below casts DataContext back to the view model, so CleanUp only
            // detaches correctly while DataContext is still this same instance.
            this.DataContext = new CFTMainUIViewModel(xmlMethod, standalone, isStandalone);

            (this.DataContext as CFTMainUIViewModel).CloseCalculator += this.CloseCalculator;
            (this.DataContext as CFTMainUIViewModel).ShowOnboarding += this.ShowOnboarding;
            (this.DataContext as CFTMainUIViewModel).OpenHelp += this.OpenHelp;
            (this.DataContext as CFTMainUIViewModel).OpenDialog += this.CFTMainUI_OpenDialog;
            (this.DataContext as CFTMainUIViewModel).PropertyChanged += this.CFTMainUI_PropertyChanged;

            bool doNotShowOnboarding = true;
            // The "DoNotShowAgain" setting defaults to false when absent, so the tour is shown on
            // first use; the initial true is always overwritten here.
            using (var settings = new DriverSettings("OnboardingSettings.xml", "CFTCalculators"))
            {
                doNotShowOnboarding = settings.GetValue<bool>("DoNotShowAgain", false);
            }

            if (!doNotShowOnboarding)
            {
                this.ShowOnboarding(this, null);
            }

            // These gesture collections belong to the static navigation commands, so clearing them
            // removes the back and forward gestures for the whole process, not just this window.
            NavigationCommands.BrowseBack.InputGestures.Clear();
            NavigationCommands.BrowseForward.InputGestures.Clear();
        }

        private void CFTMainUI_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When the view model switches help documents, both the docked and the popped-out
            // viewers scroll to the top so the new text does not open at the old scroll position.
            if (e.PropertyName == "CurrentStepHelpDocument")
            {
                dockedScrollViewer.ScrollToTop();
                poppedScrollViewer.ScrollToTop();
            }
        }

        /// <summary>
        /// Both view model requests and the close confirmation in Window_Closing go through this
        /// provider, and only a result of true is treated as acceptance.
        /// </summary>
        private bool? CFTMainUI_OpenDialog(object sender, DialogEventArgs e)
        {
            return CFTDialogProvider.ProvideDialog(e, this);
        }


        /// <summary>
        /// Shows the onboarding tutorial
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event args</param>
        private void ShowOnboarding(object sender, EventArgs e)
        {
            // Each call adds a new tour to MainUIGrid, and CloseOnboarding removes only the first
            // one it finds.
            GettingStartedTour onboard = new GettingStartedTour();
            onboard.CloseOnboardingEvent += this.CloseOnboarding;
            this.MainUIGrid.Children.Add(onboard);
        }

        /// <summary>
        /// Called if user chooses to close the onboarding tutorial
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event args</param>
        private void CloseOnboarding(object sender, EventArgs e)
        {
            // First() throws if no tour is in the grid, so this handler must only run while a tour
            // is present.
            GettingStartedTour onboard = this.MainUIGrid.Children.OfType<GettingStartedTour>().First();

            if (null != onboard)
            {
                // The handler and bindings are detached before removal so the discarded tour no
                // longer refers back to this window.
                onboard.CloseOnboardingEvent -= this.CloseOnboarding;
                BindingOperations.ClearAllBindings(onboard);
                this.MainUIGrid.Children.Remove(onboard);

                (this.DataContext as CFTMainUIViewModel).CloseOnboard();
            }
        }

        /// <summary>
        /// Within this class it is set only by CloseCalculator on a Completed result; otherwise it
        /// keeps its default of null.
        /// </summary>
        public Agilent.Analytical.WS7890.Client.GCContextualMethod CalculatorMethod { get; set; }

        /// <summary>
        /// Forces the calculator window to close
        /// </summary>
        public void ForceClose()
        {
            // The flag is set before any close so Window_Closing skips the confirmation and cleans
            // up directly.
            this._forceClose = true;
            foreach (Window w in this.OwnedWindows)
            {
                w.Close();
            }

            // When ForceClose runs while Window_Closing is already active, for example while the
            // confirmation dialog is open, Close is not called again. The running handler sees
            // _forceClose and cleans up instead.
            if (!this._isClosing)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Occurs when the calculator is closing
        /// </summary>
        /// <param name="obj">Sender</param>
        /// <param name="args">Result of the calculator session</param>
        private void CloseCalculator(object obj, CFTMainUIViewModel.CFTCalcResultArgs args)
        {
            // Setting DialogResult closes the modal window, which raises Window_Closing; only a
            // Completed result stores the method.
            if (args.Result == CFTMainUIViewModel.CFTCalcResult.Completed)
            {
                this.CalculatorMethod = args.Method;
                this.DialogResult = true;
            }
            else
            {
                // A false result still closes the window, but Window_Closing then asks for
                // confirmation, because only a true result skips the prompt.
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// Occurs when user presses the X to close the window
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event args</param>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Marks a close in progress so ForceClose does not call Close re-entrantly.
            _isClosing = true;

            //if this is not false then it must have closed from hitting OK or Close
            if (this.DialogResult == true || this._forceClose)
            {
                CleanUp();
                this._isClosing = false;
            }
            else //show confirm dialog
            {
                if (CFTMainUI_OpenDialog(this, new DialogEventArgs(MessageBoxType.Confirmation, CFTResources.CloseConfirmation, CFTResources.CloseConfirmationDescription)) == true || this._forceClose)
                {
                    CleanUp();
                }
                else
                {
                    // Cancelling keeps the window open with all view model subscriptions intact,
                    // so the session continues unchanged.
                    e.Cancel = true;
                }
            }

            // Reset on every path so that a later ForceClose can call Close again.
            this._isClosing = false;
        }

        /// <summary>
        /// Runs once per approved close: it detaches all five handlers and then lets the view model
        /// release its own resources.
        /// </summary>
        private void CleanUp()
        {
            (this.DataContext as CFTMainUIViewModel).CloseCalculator -= this.CloseCalculator;
            (this.DataContext as CFTMainUIViewModel).ShowOnboarding -= this.ShowOnboarding;
            (this.DataContext as CFTMainUIViewModel).OpenHelp -= this.OpenHelp;
            (this.DataContext as CFTMainUIViewModel).OpenDialog -= this.CFTMainUI_OpenDialog;
            (this.DataContext as CFTMainUIViewModel).PropertyChanged -= this.CFTMainUI_PropertyChanged;

            (this.DataContext as CFTMainUIViewModel).CleanUp();
        }

        private void OpenHelp(object sender, EventArgs e)
        {
            // Restores the docked column to the last remembered width, which is 400 until a width
            // has been saved.
            this.gridWithSplitter.ColumnDefinitions[2].Width = new GridLength(_splitterWidth);
            this.helpPanel.Visibility = Visibility.Visible;
            (this.DataContext as CFTMainUIViewModel).BtnHelp.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The width of the docked help column, saved whenever the panel is collapsed or popped out
        /// so it can be restored later.
        /// </summary>
        private double _splitterWidth = 400;

        /// <summary>
        /// If the popup is open, the help is docked back into the grid; otherwise the docked panel
        /// is turned into the popup.
        /// </summary>
        private void TogglePin_Click(object sender, RoutedEventArgs e)
        {
            if (this.helpPopup.IsOpen)
            {
                this.helpPopup.IsOpen = false;

                this.gridWithSplitter.ColumnDefinitions[2].Width = new GridLength(_splitterWidth);
                this.helpPanel.Visibility = Visibility.Visible;
            }
            else
            {
                this.helpPopup.HorizontalOffset = 10;
                this.helpPopup.VerticalOffset = -10;

                // The popup takes the size of the docked panel, read before the panel is collapsed
                // below.
                this.helpPopup.Width = helpPanel.ActualWidth;
                this.helpPopup.Height = helpPanel.ActualHeight;

                this.helpPanel.Visibility = Visibility.Collapsed;

                // The pixel width is saved before the column switches to Auto, which lets the
                // column shrink to the now hidden panel.
                this._splitterWidth = this.gridWithSplitter.ColumnDefinitions[2].Width.Value;
                this.gridWithSplitter.ColumnDefinitions[2].Width = new GridLength(1, GridUnitType.Auto);

                this.helpPopup.IsOpen = true;
            }
        }

        private void CloseHelp_Click(object sender, RoutedEventArgs e)
        {
            if (this.helpPopup.IsOpen == true)
            {
                this.helpPopup.IsOpen = false;
            }
            else // showing panel in grid
            {
                // Same width-save and collapse as when popping out, so reopening help restores
                // this width.
                this._splitterWidth = this.gridWithSplitter.ColumnDefinitions[2].Width.Value;
                this.gridWithSplitter.ColumnDefinitions[2].Width = new GridLength(1, GridUnitType.Auto);

                this.helpPanel.Visibility = Visibility.Collapsed;
            }

            (this.DataContext as CFTMainUIViewModel).BtnHelp.Visibility = Visibility.Visible;
        }
        
        private void helpPopup_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Forwarding the press to the thumb lets a drag anywhere on the popup move it through
            // helpPopupThumb_DragDelta.
            this.helpPopupThumb.RaiseEvent(e);
        }

        private void helpPopupThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            this.helpPopup.HorizontalOffset += e.HorizontalChange;
            this.helpPopup.VerticalOffset += e.VerticalChange;
        }

        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Each dimension changes only if the result stays at or above its minimum. For
            // example, a width of 300 with MinWidth 250 and a change of -60 would give 240, so the
            // width stays at 300 rather than being clamped to 250.
            if (this.helpPopup.Width + e.HorizontalChange >= this.helpPopup.MinWidth)
            {
                this.helpPopup.Width += e.HorizontalChange;
            }
            if (this.helpPopup.Height + e.VerticalChange >= this.helpPopup.MinHeight)
            {
                this.helpPopup.Height += e.VerticalChange;
            }
        }
    }
}
