/*
 * Lets the user choose a method template and keeps the Next button in step with that choice. The
 * constructor attaches two handlers to the ConfigurationDataModel. One watches SelectedTemplate
 * and enables Next for any template except None. The other watches the three detector selections,
 * recomputes whether the default template may be offered, and drops a Default choice back to None.
 * HasSameConfig and SaveConfig compare and copy only SelectedTemplate between the working model
 * and another configuration.
 */
using CFTCalculators.ViewModels;
using Client = Agilent.Analytical.WS7890.Client;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using FendaLia.CustomClasses;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using CFTCalculators.Resources;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
    public class ChooseTemplateStepViewModel : CFTStepVMBase, ICFTCalculatorConfigStep
    {
        #region Fields
        /// <summary>
        /// Working configuration passed to the constructor and never replaced; both event handlers
        /// and the comparison methods read from it.
        /// </summary>
        private ConfigurationDataModel _model;
        private bool _canUseLoadedMethod;
        private bool _canUseDefaultMethod;
        private bool _canImportMethod;
        #endregion

        #region Environments
        public ConfigurationDataModel ConfigurationDataModel { get { return _model; } }
        /// <summary>
        /// Each of the three flag setters raises a change notice only when the value differs, so
        /// assigning the same value again is silent.
        /// </summary>
        public bool CanUseLoadedMethod
        {
            get { return _canUseLoadedMethod; }
            set
            {
                if (_canUseLoadedMethod == value)
                {
                    return;
                }

                _canUseLoadedMethod = value;
                base.OnPropertyChanged("CanUseLoadedMethod");
            }
        }

        public bool CanUseDefaultMethod
        {
            get { return _canUseDefaultMethod; }
            set
            {
                if (_canUseDefaultMethod == value)
                {
                    return;
                }

                _canUseDefaultMethod = value;
                base.OnPropertyChanged("CanUseDefaultMethod");
            }
        }

        public bool CanImportMethod 
        { 
            get { return _canImportMethod; } 
            set
            {
                if(_canImportMethod == value)
                {
                    return;
                }
                _canImportMethod = value;
                base.OnPropertyChanged("CanImportMethod");
            }
        }
        #endregion

        #region Constructors
        public ChooseTemplateStepViewModel(ConfigurationDataModel model)
        {
            _model = model;
            // This handler is registered first, so for any model change it runs before
            // ConfigDataModel_PropertyChanged, which is added at the end of the constructor.
            _model.PropertyChanged += Config_PropertyChanged;

            StepCaption = CFTResources.ChooseTemplate;
            WorkflowStepperVisibility = Visibility.Visible;

            CanUseLoadedMethod = false;
            // A detector slot whose info is null yields null from the ?. chain, and null is not
            // OTHER, so an empty slot does not block the default template. For example, one
            // non-OTHER slot and two null slots give true, and any OTHER slot gives false.
            CanUseDefaultMethod = NoDetectorIsOther;
            

            // Next starts disabled with the no-template hint; it only changes in
            // Config_PropertyChanged, on a SelectedTemplate notification.
            BtnNextDC = new ButtonDataContext(OnNavigateForward)
            {
                Content = CFTResources.Next,
                Visibility = Visibility.Visible,
                CanExecuteProperty = false,
                Hint = CFTResources.NoTemplateSelected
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

            // The load and save calculation buttons are created disabled here, and nothing in this
            // class enables them.
            BtnLoadCalculationsDC = new ButtonDataContext(OnLoadCalculations)
            {
                Content = CFTResources.LoadCalculations,
                Visibility = Visibility.Visible,
                CanExecuteProperty = false
            };

            BtnSaveCalculationsDC = new ButtonDataContext(OnSaveCalculations)
            {
                Content = CFTResources.SaveCalculations,
                Visibility = Visibility.Visible,
                CanExecuteProperty = false
            };

            _model.PropertyChanged += new PropertyChangedEventHandler(ConfigDataModel_PropertyChanged);
        }
        #endregion

        // True when no detector slot is OTHER (see ConfigDataModel_PropertyChanged).
        private bool NoDetectorIsOther =>
            _model.SelectedDetector1Info?.DetectorType != DetectorSelectionType.OTHER &&
            _model.SelectedDetector2Info?.DetectorType != DetectorSelectionType.OTHER &&
            _model.SelectedDetector3Info?.DetectorType != DetectorSelectionType.OTHER;

        #region Event Handlers

        private void ConfigDataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedDetector1Info":
                case "SelectedDetector2Info":
                case "SelectedDetector3Info":
                    CanUseDefaultMethod = NoDetectorIsOther;

                    // Any change to a detector, not only one to OTHER, clears a Default selection,
                    // so the user must pick a template again; other template choices survive.
                    if (_model.SelectedTemplate == TemplateOption.Default)
                    {
                        _model.SelectedTemplate = TemplateOption.None;
                    }
                    break;
                default:
                    break;
            }
        }

        private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedTemplate":
                    // Next is enabled for every template value except None; the hint is blanked
                    // when Next is enabled and set back to the no-template text when it is
                    // disabled.
                    BtnNextDC.CanExecuteProperty = _model.SelectedTemplate != TemplateOption.None;
                    BtnNextDC.Hint = BtnNextDC.CanExecuteProperty ? string.Empty : CFTResources.NoTemplateSelected;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only SelectedTemplate is compared, so detectors and all other settings have no effect on
        /// the result.
        /// </summary>
        public bool HasSameConfig(ConfigurationDataModel config)
        {
            var sameConfig = _model.SelectedTemplate == config.SelectedTemplate;
            return sameConfig;
        }

        public void SaveConfig(ConfigurationDataModel config)
        {
            // Copies just the template; the other properties of config are left untouched.
            config.SelectedTemplate = _model.SelectedTemplate;
        }
        #endregion
        /// <summary>
        /// Calls the helper on every read, and this class caches nothing.
        /// </summary>
        public override FlowDocument StepHelpDocument { get { return GST_HelpInfo.GetChooseTemplateInstruction(); } }
    }
}
