/*
 * Shows the overview page for the chosen splitter type, with a title and a flag for whether the
 * split-mode choice is visible. Both are refreshed whenever the model's CFTSplitterType changes.
 * Split mode is the only setting this step owns: HasSameConfig counts it only for the Passive2Way
 * splitter, while SaveConfig always copies it. The help document is chosen by splitter type on
 * every read.
 */
using CFTCalculators.ViewModels;
using System.ComponentModel;
using System.Windows;
using System.Windows.Documents;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using FendaLia.CustomClasses;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using CFTCalculators.Resources;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
    public class OverviewStepViewModel : CFTStepVMBase, ICFTCalculatorConfigStep
    {
        #region Fields
        private ConfigurationDataModel _model;
        private string _title;
        /// <summary>
        /// Only Passive2Way shows the split-mode choice; every other listed type collapses it.
        /// </summary>
        private Visibility _splitModeIsVisible;
        #endregion

        #region Environments
        public ConfigurationDataModel ConfigurationDataModel { get { return _model; } }

        /// <summary>
        /// Both the SplitModeIsVisible and Title setters notify only when the value actually
        /// changes.
        /// </summary>
        public Visibility SplitModeIsVisible
        {
            get
            {
                return _splitModeIsVisible;
            }
            set
            {
                if (_splitModeIsVisible == value)
                {
                    return;
                }
                _splitModeIsVisible = value;
                OnPropertyChanged("SplitModeIsVisible");
            }
        }


        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title == value)
                {
                    return;
                }
                _title = value;
                OnPropertyChanged("Title");
            }
        }
        #endregion

        #region Constructors
        public OverviewStepViewModel(ConfigurationDataModel workingConfigModel) 
            
        {
            _model = workingConfigModel;

            StepCaption = CFTResources.Overview;
            WorkflowStepperVisibility = Visibility.Visible;
            // Sets Title and visibility from the model at construction. A splitter type of None
            // matches no case, so Title stays null and visibility stays at the enum default,
            // Visible.
            UpdateTitleAndDescription();

            // All three navigation buttons start enabled; this step has no validation that could
            // disable Next.
            BtnNextDC = new ButtonDataContext(OnNavigateForward)
            {
                Content = CFTResources.Next,
                Visibility = Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnNextDC");

            BtnBackDC = new ButtonDataContext(OnNavigateBackward)
            {
                Content = CFTResources.Back,
                Visibility = Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnBackDC");

            BtnCloseDC = new ButtonDataContext(OnCloseCalculator)
            {
                Content = CFTResources.Close,
                Visibility = Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnCloseDC");

            // Keeps the title and split-mode visibility current when the splitter type changes
            // after construction.
            _model.PropertyChanged += new PropertyChangedEventHandler(ConfigurationData_PropertyChanged);
        }
        #endregion

        private void UpdateTitleAndDescription()
        {
            switch (_model.CFTSplitterType)
            {
                case CFTSplitterType.Passive2Way:
                    Title = CFTResources.Passive2way;
                    SplitModeIsVisible = Visibility.Visible;
                    break;
                case CFTSplitterType.Purged2Way:
                    Title = CFTResources.Purged2way;
                    SplitModeIsVisible = Visibility.Collapsed;
                    break;
                case CFTSplitterType.Purged3Way:
                    Title = CFTResources.Purged3way;
                    SplitModeIsVisible = Visibility.Collapsed;
                    break;
                case CFTSplitterType.TwoByTwo:
                    Title = CFTResources.TwoByTwo;
                    SplitModeIsVisible = Visibility.Collapsed;
                    break;
                case CFTSplitterType.DeansSwitch:
                    Title = CFTResources.DeansSwitch;
                    SplitModeIsVisible = Visibility.Collapsed;
                    break;
                case CFTSplitterType.GCGC:
                    Title = CFTResources.GCxGC;
                    SplitModeIsVisible = Visibility.Collapsed;
                    break;
                // None and any unlisted type fall through here and keep the previous title and
                // visibility.
                default:
                    break;
            }
        }

        private void ConfigurationData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "CFTSplitterType":
                    UpdateTitleAndDescription();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For types other than Passive2Way the result is true whatever SplitMode holds. For
        /// Passive2Way it is true only when both SplitMode values match.
        /// </summary>
        public bool HasSameConfig(ConfigurationDataModel config)
        {
            var sameConfig = true;

            if (_model.CFTSplitterType == CFTSplitterType.Passive2Way)
            {
                sameConfig = (config.SplitMode == _model.SplitMode);
            }

            return (sameConfig);
        }

        public void SaveConfig(ConfigurationDataModel config)
        {
            // Copied for every splitter type, including those for which HasSameConfig ignores it.
            config.SplitMode = _model.SplitMode;
        }

        public override FlowDocument StepHelpDocument
        {
            get
            {
                // Purged3Way, TwoByTwo, GCGC and None all fall through to the last branch and get
                // the three-way help text.
                if (_model.CFTSplitterType == CFTSplitterType.Passive2Way)
                { return GST_HelpInfo.GetOverviewInstructionUnpurged(); }
                else if (_model.CFTSplitterType == CFTSplitterType.DeansSwitch)
                { return GST_HelpInfo.GetOverviewInstructionDeans(); }
                else if (_model.CFTSplitterType == CFTSplitterType.Purged2Way)
                { return GST_HelpInfo.GetOverviewInstructionPurgedTwoWay(); }
                else { return GST_HelpInfo.GetOverviewInstructionPurgedThreeWay(); }
            }
        }
    }
}
