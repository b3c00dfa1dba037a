/*
 * Drives the MSD transfer-line step of the calculator. It wraps each MSD data value in a parameter
 * view model and registers five of them for error aggregation. Flow and length are added to or
 * removed from aggregation as the flow splitter setup mode changes. It checks that both an MSD
 * type and a vacuum pump type are selected. That check runs at construction, on every error change
 * and on each type selection change, and it rebuilds the Next button's hint and enabled state.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Text;
using System.Windows.Documents;

using CFTCalculators.Resources;
using CFTCalculators.ViewModels;

using FendaLia.CustomClasses;

using Agilent.Analytical.WS7890.Client;

using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;


namespace Agilent.Analytical.GC7890.CFTCalculators.ViewModels
{
    public class MSDTransferLineViewModel : CFTStepVMBase
    {
        #region Model & Binding Properties

        /// <summary>
        /// Holds the splitter flow model passed to the constructor; every parameter and the help
        /// text read from it.
        /// </summary>
        SplitterFlowDataModel _splitterViewModel;
        /// <summary>
        /// The five parameters registered with the error aggregator at construction.
        /// </summary>
        List<CustomDoubleParameterViewModel> _allParameters;

        private string _errorTextForNextButton;
        public string ErrorTextForNextButton
        {
            get
            {
                return _errorTextForNextButton;
            }
            set
            {
                // An unchanged value returns early, so no PropertyChanged is raised.
                if (_errorTextForNextButton == value)
                {
                    return;
                }

                _errorTextForNextButton = value;
                OnPropertyChanged("ErrorTextForNextButton");
            }
        }

        /// <summary>
        /// Read through on each access, so it returns whatever MSDData the model holds now.
        /// </summary>
        public MSDDataModel MSDTransferLineDataModel { get { return _splitterViewModel.MSDData; } }

        /// <summary>
        /// Passive2Way picks its text by split mode and Deans has its own. Every other splitter
        /// type, including TwoByTwo, gets the purged instructions.
        /// </summary>
        public override FlowDocument StepHelpDocument
        {
            get
            {
                if (_splitterViewModel.ConfigurationData.CFTSplitterType == CFTSplitterType.Passive2Way)
                {
                    if (_splitterViewModel.ConfigurationData.SplitMode == Unpurged2WayMode.PreColumnSplit)
                    {
                        return GST_HelpInfo.GetMSDInstructionPreColumn();
                    }
                    else
                    {
                        return GST_HelpInfo.GetMSDInstructionPostColumn();
                    }
                }
                else if (_splitterViewModel.ConfigurationData.CFTSplitterType == CFTSplitterType.DeansSwitch)
                {
                    return GST_HelpInfo.GetMSDInstructionDeans();
                }

                return GST_HelpInfo.GetMSDInstructionPurged();
            }
        }
        #endregion

        #region Custom Parameter View Model Property

        public CustomDoubleParameterViewModel LengthParameter { get; private set; }

        public CustomDoubleComboParameterViewModel InnerDiameterParameter { get; private set; }

        public CustomDoubleParameterViewModel FilmThicknessParameter { get; private set; }

        public CustomDoubleParameterViewModel TemperatureParameter { get; private set; }

        public CustomDoubleParameterViewModel MinTemperatureParameter { get; private set; }

        public CustomDoubleParameterViewModel MaxTemperatureParameter { get; private set; }

        public CustomDoubleParameterViewModel FlowParameter { get; private set; }

        public CustomDoubleParameterViewModel LengthInMSDParameter { get; private set; }

        public CustomDoubleParameterViewModel FlowRangeLowerValueParameter { get; private set; }
        public CustomDoubleParameterViewModel FlowRangeUpperValueParameter { get; private set; }

        #endregion

        #region Constructor

        public MSDTransferLineViewModel(SplitterFlowDataModel model)
        {
            //Model
            _splitterViewModel = model;

            LengthParameter = new CustomDoubleParameterViewModel(_splitterViewModel.MSDData.Length);
            InnerDiameterParameter = new CustomDoubleComboParameterViewModel(_splitterViewModel.MSDData.InnerDiameter);
            FilmThicknessParameter = new CustomDoubleParameterViewModel(_splitterViewModel.MSDData.FilmThickness);
            TemperatureParameter = new CustomDoubleParameterViewModel(_splitterViewModel.MSDData.Temperature);
            MinTemperatureParameter = new CustomDoubleParameterViewModel(_splitterViewModel.MSDData.MinTemperature);
            MaxTemperatureParameter = new CustomDoubleParameterViewModel(_splitterViewModel.MSDData.MaxTemperature);
            FlowParameter = new CustomDoubleParameterViewModel(_splitterViewModel.MSDData.Flow);
            // Only the flow parameter hides its label.
            FlowParameter.LabelVisibility = Visibility.Collapsed;
            LengthInMSDParameter = new CustomDoubleParameterViewModel(_splitterViewModel.MSDData.LengthInMSD);

            // The flow range bounds, like the min/max temperatures and the length in the MSD, are
            // wrapped but never registered with the error aggregator, so their errors don't block
            // Next.
            FlowRangeLowerValueParameter = new CustomDoubleParameterViewModel(_splitterViewModel.MSDData.FlowRangeLowerValue);
            FlowRangeUpperValueParameter = new CustomDoubleParameterViewModel(_splitterViewModel.MSDData.FlowRangeUpperValue);

            #region Properties

            //View
            StepCaption = CFTResources.MSDTransferLine;

            WorkflowStepperVisibility = System.Windows.Visibility.Visible;

            #region Buttons
            //Buttons
            BtnNextDC = new ButtonDataContext(OnNavigateForward)
            {
                Content = CFTResources.Next,
                Visibility = System.Windows.Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnNextDC");

            BtnBackDC = new ButtonDataContext(OnNavigateBackward)
            {
                Content = CFTResources.Back,
                Visibility = System.Windows.Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnBackDC");

            BtnCloseDC = new ButtonDataContext(OnCloseCalculator)
            {
                Content = CFTResources.Close,
                Visibility = System.Windows.Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnCloseDC");
            #endregion

            #region Grouping Parameters Together in Error Aggregator
            // InnerDiameterParameter fits this list only because its combo type derives from
            // CustomDoubleParameterViewModel.
            _allParameters = new List<CustomDoubleParameterViewModel>()
            {
                LengthParameter,
                InnerDiameterParameter,
                FilmThicknessParameter,
                FlowParameter,
                TemperatureParameter
            };

            foreach (CustomDoubleParameterViewModel vm in _allParameters)
            {
                // Keyed by display name here, while a later ConstantSplitRatio change re-adds flow
                // and length under resource-string keys.
                AddToErrorAggregator(vm, vm.Parameter.DisplayName);
            }

            #endregion

            #endregion

            // The initial check runs after the buttons and subscriptions exist, so Next starts
            // with the right hint and state for the current selections.
            ErrorsChanged += MSDTransferLineViewModel_ErrorsChanged;
            MSDTransferLineDataModel.PropertyChanged += MSDData_PropertyChanged;
            CheckValidityOnMSDTypeVacuumPump();
        }

        #endregion

        #region Event Handling

        void MSDTransferLineViewModel_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            CheckValidityOnMSDTypeVacuumPump();
        }

        void MSDData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Legacy drops flow and length from aggregation so their errors no longer count, and
            // ConstantSplitRatio adds them back. Any other mode changes nothing, and both are
            // registered at construction whatever the starting mode.
            if (e.PropertyName == "FlowSplitterSetupMode")
            {
                if (MSDTransferLineDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.Legacy)
                {
                    RemoveFromErrorAggregator(FlowParameter);
                    RemoveFromErrorAggregator(LengthParameter);
                }
                else if (MSDTransferLineDataModel.FlowSplitterSetupMode == FlowSplitterSetupMode.ConstantSplitRatio)
                {
                    AddToErrorAggregator(FlowParameter, CFTResources.FlowToMSD);
                    AddToErrorAggregator(LengthParameter, CFTResources.MSDLength);
                }
            }

            if (e.PropertyName == "SelectedMSDVacuumPumpType" || e.PropertyName == "SelectedMSDType")
            {
                CheckValidityOnMSDTypeVacuumPump();
            }
        }

        /// <summary>
        /// An Unknown MSD type or pump adds an error keyed by its resource string and a hint line
        /// naming it; a known one clears that key. For example, an Unknown pump plus an invalid
        /// length gives the hint lines "unselected vacuum pump" and "invalid field(s)", and Next
        /// stays disabled.
        /// </summary>
        private void CheckValidityOnMSDTypeVacuumPump()
        {
            StringBuilder errorMessage = new StringBuilder();

            if (MSDTransferLineDataModel.SelectedMSDType.Type == MSDTypes.Unknown)
            {
                AddError(CFTResources.MSDType, CFTResources.InvalidStep);
                errorMessage.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.MSDType));
            }
            else
            {
                ClearErrors(CFTResources.MSDType);
            }
            if (MSDTransferLineDataModel.SelectedMSDVacuumPumpType.Type == VacuumPumpType.Unknown)
            {
                AddError(CFTResources.VacuumPump, CFTResources.InvalidStep);
                errorMessage.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.VacuumPump));
            }
            else
            {
                ClearErrors(CFTResources.VacuumPump);
            }

            // The type and pump keys are skipped because they already have their own lines. The
            // break limits every other error to one generic line.
            foreach (KeyValuePair<string, List<string>> error in this.Errors)
            {
                if (error.Key != CFTResources.MSDType && error.Key != CFTResources.VacuumPump)
                {
                    errorMessage.AppendLine(CFTResources.InvalidField_s);
                    break;
                }
            }
            BtnNextDC.Hint = errorMessage.ToString().Trim();
            // Next is enabled only while the step holds no errors of any key.
            BtnNextDC.CanExecuteProperty = !HasErrors;
        }

        #endregion
    }
}
