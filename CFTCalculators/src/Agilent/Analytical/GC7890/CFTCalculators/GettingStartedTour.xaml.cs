/*
 * Runs a nine-stage onboarding walkthrough that is its own binding source. Back, Next and clicks
 * on the stage title panels change `_currentStage` and then call UpdateStage. UpdateStage rebuilds
 * the caption, the description document, the image path and the button labels from resource
 * strings, and it highlights the matching title panel. Closing always goes through a fade-out
 * storyboard, and CloseOnboardingEvent is raised only when that storyboard completes. The
 * DoNotShowAgain flag is read from a settings file in the constructor and written back when the
 * control unloads.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using FendaLia.CustomClasses;
using CFTResources = CFTCalculators.Resources.CFTResources;
using GST_HelpResources = CFTCalculators.Resources.GST_HelpResources;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
    /// <summary>
	/// GettingStartedTour.xaml 的交互逻辑
	/// </summary>
    public partial class GettingStartedTour : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised through OnPropertyChanged. Because DataContext is this control, the XAML bindings
        /// listen to it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised only after the fade-out storyboard started by CloseOnboarding has completed,
        /// never at the moment closing is requested, with this control as sender.
        /// </summary>
        public event EventHandler CloseOnboardingEvent;

        #region Property
        /// <summary>
        /// Created once in the constructor and bound through its Content. On stage 0 the label
        /// reads Skip and invoking it closes the tour; on every other stage it steps back one
        /// stage.
        /// </summary>
        public ButtonDataContext BackCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// On the last stage its label becomes GST_GetStarted and invoking it closes the tour
        /// instead of advancing.
        /// </summary>
        public ButtonDataContext NextCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Kept between 0 and 8 because Back and Next close the tour at the ends instead of
        /// stepping past them. It indexes both `_stagesTitlePanels` and the switch cases in
        /// UpdateStage.
        /// </summary>
        private int _currentStage = 0;
        /// <summary>
        /// Array position is the stage number, so this order must match the case numbers in
        /// UpdateStage and MenuItem_Click.
        /// </summary>
        private StackPanel[] _stagesTitlePanels;
        private string _stageCaption;
        /// <summary>
        /// Assigning an equal string raises no notification.
        /// </summary>
        public string StageCaption
        {
            get
            {
                return _stageCaption;
            }
            set
            {
                if (_stageCaption == value)
                {
                    return;
                }
                _stageCaption = value;
                OnPropertyChanged("StageCaption");
            }
        }

        private FlowDocument _stageDescription;
        /// <summary>
        /// UpdateStage assigns a freshly built FlowDocument each time, so the reference check never
        /// matches there and the change is always announced.
        /// </summary>
        public FlowDocument StageDescription
        {
            get
            {
                return _stageDescription;
            }
            set
            {
                if (_stageDescription == value)
                {
                    return;
                }
                _stageDescription = value;
                OnPropertyChanged("StageDescription");
            }
        }

        /// <summary>
        /// Its setter does not notify, so UpdateStage raises the change for ImageURI by hand after
        /// filling it.
        /// </summary>
        public string ImageURI { get; private set; }

        private bool _doNotShowAgain;
        /// <summary>
        /// Notifies with Setting_DoNotShowAgain, whose value "DoNotShowAgain" equals the property
        /// name, so bindings still refresh. The same constant is the settings key.
        /// </summary>
        public bool DoNotShowAgain
        {
            get
            {
                return _doNotShowAgain;
            }
            set
            {
                if (_doNotShowAgain == value)
                {
                    return;
                }
                _doNotShowAgain = value;
                OnPropertyChanged(Setting_DoNotShowAgain);
            }
        }

        /// <summary>
        /// The same file name and path are used for the read in the constructor and the write in
        /// UserControl_Unloaded, so the flag round-trips.
        /// </summary>
        public const string SettingsFileName = "OnboardingSettings.xml";
        public const string SettingsPath = "CFTCalculators";
        public const string Setting_DoNotShowAgain = "DoNotShowAgain";
        #endregion

        public GettingStartedTour()
        {
            InitializeComponent();

            // Must come after InitializeComponent so the bindings declared in XAML resolve against
            // this instance.
            DataContext = this;

            _currentStage = 0;
            _stagesTitlePanels = new StackPanel[] { Intro, Config, Overview, ChooseTemplate, ColumnOven, MSD, Restrictors, Summary, SaveOrTransfer };

            // These literal labels are placeholders; UpdateStage below immediately replaces them
            // with the localized Skip and Start strings for stage 0.
            BackCommand = new ButtonDataContext(Back) { Content = "Skip" };
            // Auto-properties with private setters do not notify, so the change is raised
            // explicitly.
            OnPropertyChanged("BackCommand");
            NextCommand = new ButtonDataContext(Next) { Content = "Start" };
            OnPropertyChanged("NextCommand");

            // The settings object is disposed as soon as the saved flag has been read.
            using (DriverSettings setting = new DriverSettings(SettingsFileName, SettingsPath))
            {
                DoNotShowAgain = setting.GetValue(Setting_DoNotShowAgain, false);
            }
            UpdateStage();
            // UpdateStage makes txbSkip visible on every call, so it is hidden again here. As a
            // result it stays hidden on first display and appears after the first navigation.
            txbSkip.Visibility = Visibility.Hidden;
        }

        #region Method
        /// <summary>
        /// At stage 0 the button is labelled Skip, so it starts the fade-out close instead of
        /// decrementing below zero.
        /// </summary>
        private void Back(object obj)
        {
            if (_currentStage == 0)
            {
                CloseOnboarding(null);
                return;
            }
            _currentStage--;
            UpdateStage();
        }

        /// <summary>
        /// With nine panels the last index is 8. For example, Next from stage 7 moves to 8 and
        /// relabels the button, and pressing it again closes the tour.
        /// </summary>
        private void Next(object obj)
        {
            if (_currentStage == _stagesTitlePanels.Length - 1)
            {
                CloseOnboarding(null);
                return;
            }
            _currentStage++;
            UpdateStage();
        }

        private void UpdateStage()
        {
            // Resets the scroll position so each new description starts at its top.
            scrollViewer.ScrollToTop();
            txbSkip.Visibility = Visibility.Visible;//visiable
            // Clears every panel before shading the current one, so exactly one title panel is
            // highlighted.
            foreach (StackPanel panel in _stagesTitlePanels)
            {
                panel.Background = System.Windows.Media.Brushes.Transparent;
            }
            // FindResource throws if the brush key cannot be resolved from this control or its
            // ancestors.
            _stagesTitlePanels[_currentStage].Background = (System.Windows.Media.SolidColorBrush)FindResource("Agilent.Lucid.SolidColorBrush.AgilentShade");

            FlowDocument doc = new FlowDocument();
            string lineString = string.Empty;
            // Each case sets caption, description, image and labels. Stage 0 uses Skip/Start,
            // stage 8 uses Back/GST_GetStarted, and stages 1–7 use Back/Next. The default case
            // leaves the document empty and every other property unchanged.
            switch (_currentStage)
            {
                case 0:
                    StageCaption = GST_HelpResources.GST_GettingStartedTitle;
                    lineString = GST_HelpResources.GST_GettingStartedDescription;
                    doc.Blocks.Add(GST_HelpInfo.ParseLineString(lineString));
                    ImageURI = GST_HelpResources.GST_GettingStartedImg;
                    BackCommand.Content = CFTResources.Skip;
                    NextCommand.Content = CFTResources.Start;
                    break;
                case 1:
                    StageCaption = GST_HelpResources.GST_ConfigTitle;
                    lineString = GST_HelpResources.GST_ConfigDescription;
                    doc.Blocks.Add(GST_HelpInfo.ParseLineString(lineString));
                    ImageURI = GST_HelpResources.GST_ConfigImg;
                    BackCommand.Content = CFTResources.Back;
                    NextCommand.Content = CFTResources.Next;
                    break;
                case 2:
                    StageCaption = GST_HelpResources.GST_OverviewTitle;
                    lineString = GST_HelpResources.GST_OverviewDescription;
                    doc.Blocks.Add(GST_HelpInfo.ParseLineString(lineString));
                    ImageURI = GST_HelpResources.GST_OverviewImg;
                    BackCommand.Content = CFTResources.Back;
                    NextCommand.Content = CFTResources.Next;
                    break;
                case 3:
                    StageCaption = GST_HelpResources.GST_TemplateTitle;
                    lineString = GST_HelpResources.GST_TemplateDescription;
                    doc.Blocks.Add(GST_HelpInfo.ParseLineString(lineString));
                    ImageURI = GST_HelpResources.GST_TemplateImg;
                    BackCommand.Content = CFTResources.Back;
                    NextCommand.Content = CFTResources.Next;
                    break;
                case 4:
                    StageCaption = GST_HelpResources.GST_ColumnTitle;
                    lineString = GST_HelpResources.GST_ColumnDescription;
                    doc.Blocks.Add(GST_HelpInfo.ParseLineString(lineString));
                    ImageURI = GST_HelpResources.GST_ColumnImg;
                    BackCommand.Content = CFTResources.Back;
                    NextCommand.Content = CFTResources.Next;
                    break;
                case 5:
                    StageCaption = GST_HelpResources.GST_MSDTitle;
                    lineString = GST_HelpResources.GST_MSDDescription;
                    doc.Blocks.Add(GST_HelpInfo.ParseLineString(lineString));
                    ImageURI = GST_HelpResources.GST_MSDImg;
                    BackCommand.Content = CFTResources.Back;
                    NextCommand.Content = CFTResources.Next;
                    break;
                case 6:
                    StageCaption = GST_HelpResources.GST_RestrictorsTitle;
                    lineString = GST_HelpResources.GST_RestrictorsDescription;
                    doc.Blocks.Add(GST_HelpInfo.ParseLineString(lineString));
                    ImageURI = GST_HelpResources.GST_RestrictorsImg;
                    BackCommand.Content = CFTResources.Back;
                    NextCommand.Content = CFTResources.Next;
                    break;
                case 7:
                    StageCaption = GST_HelpResources.GST_SummaryTitle;
                    lineString = GST_HelpResources.GST_SummaryDescription;
                    doc.Blocks.Add(GST_HelpInfo.ParseLineString(lineString));
                    ImageURI = GST_HelpResources.GST_SummaryImg;
                    BackCommand.Content = CFTResources.Back;
                    NextCommand.Content = CFTResources.Next;
                    break;
                case 8:
                    StageCaption = GST_HelpResources.GST_SaveOrTransferTitle;
                    lineString = GST_HelpResources.GST_SaveOrTransferDescription;
                    doc.Blocks.Add(GST_HelpInfo.ParseLineString(lineString));
                    ImageURI = GST_HelpResources.GST_SaveOrTransferImg;
                    BackCommand.Content = CFTResources.Back;
                    NextCommand.Content = GST_HelpResources.GST_GetStarted;
                    break;
                default:
                    break;
            }
            // Assigned only after the switch, so the binding receives a complete document in one
            // notification.
            StageDescription = doc;
            OnPropertyChanged("ImageURI");
        }

        /// <summary>
        /// Only starts the fade-out; the real close signal comes from FadeOutAnimation_Completed.
        /// </summary>
        private void CloseOnboarding(object obj)
        {
            // 获取淡出动画
            Storyboard fadeOutStoryboard = (Storyboard)this.Resources["FadeOutAnimation"];

            fadeOutStoryboard.Completed += FadeOutAnimation_Completed;
            // 开始淡出动画
            fadeOutStoryboard.Begin(this);
        }

        #region Events
        private void FadeOutAnimation_Completed(object sender, EventArgs e)
        {
            if (CloseOnboardingEvent != null)
            {
                CloseOnboardingEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// Property change event
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Copied to a local first, so the handler list cannot change between the null check
            // and the invocation.
            var propertyChangedEvent = PropertyChanged;

            if (propertyChangedEvent != null)
            {
                propertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts the fade-in storyboard from this control's Resources once the control is loaded,
        /// targeting the element that raised Loaded.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            FrameworkElement uIElement = sender as FrameworkElement;
            Storyboard fadeInStoryboard = (Storyboard)this.Resources["FadeInAnimation"];
            // 开始淡入动画
            fadeInStoryboard.Begin(uIElement);
        }

        /// <summary>
        /// Saves whatever DoNotShowAgain holds at unload time and writes the settings file
        /// immediately.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            using (DriverSettings setting = new DriverSettings(SettingsFileName, SettingsPath))
            {
                setting.SetValue(Setting_DoNotShowAgain, DoNotShowAgain);
                setting.SaveSettingsToFile();
            }
        }

        /// <summary>
        /// The skip text closes the tour the same way as the buttons, through the fade-out.
        /// </summary>
        private void TextBlock_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            CloseOnboarding(null);
        }

        /// <summary>
        /// Maps the clicked title panel to its array index. A sender that is not a StackPanel is
        /// ignored. An unmatched StackPanel leaves the stage as it was, but UpdateStage still runs.
        /// </summary>
        private void MenuItem_Click(object sender, MouseButtonEventArgs e)
        {
            StackPanel panel = sender as StackPanel;
            if (panel == null)
            {
                return;
            }
            if (panel == Intro)
            {
                _currentStage = 0;
            }
            else if (panel == Config)
            {
                _currentStage = 1;
            }
            else if (panel == Overview)
            {
                _currentStage = 2;
            }
            else if (panel == ChooseTemplate)
            {
                _currentStage = 3;
            }
            else if (panel == ColumnOven)
            {
                _currentStage = 4;
            }
            else if (panel == MSD)
            {
                _currentStage = 5;
            }
            else if (panel == Restrictors)
            {
                _currentStage = 6;
            }
            else if (panel == Summary)
            {
                _currentStage = 7;
            }
            else if (panel == SaveOrTransfer)
            {
                _currentStage = 8;
            }
            UpdateStage();
        }
        #endregion
        #endregion
    }
}
