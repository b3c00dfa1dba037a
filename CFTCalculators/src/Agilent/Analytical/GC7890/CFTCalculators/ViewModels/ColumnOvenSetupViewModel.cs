/*
 * Drives the column-oven step of a calculator workflow. It shows help chosen by splitter type,
 * wraps the oven maximum temperature for editing, and keeps one editable view model per column
 * restrictor. One handler listens to both the splitter model and its oven data. It rebuilds the
 * column list when restrictors change and checks the oven ramp against the temperature limits when
 * the maximum changes. Every error change rebuilds the Next button's hint and enables Next only
 * while the step has no errors.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Documents;
using System.Text;

using CFTCalculators.Resources;
using CFTCalculators.ViewModels;

using FendaLia.CustomClasses;


using Agilent.Analytical.WS7890.Client;

using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;


namespace Agilent.Analytical.GC7890.CFTCalculators.ViewModels
{
    public class ColumnOvenSetupViewModel : CFTStepVMBase
    {
        #region Model & Binding Properties

        public SplitterFlowDataModel SplitterDataModel { get; set; }

        public ObservableCollection<RestrictorViewModel> ColumnViewModels { get; private set; }

        /// <summary>
        /// Raised again whenever a "MinColumnsProgMaxTemp" change arrives, so the bound text
        /// follows the oven data.
        /// </summary>
        public string OverrideColumnMaxTemp { get { return SplitterDataModel.OvenData.GetOverrideOvenMaxTempCheckboxString(); } }

        /// <summary>
        /// Passive2Way picks its text by split mode, and Deans and TwoByTwo each have their own
        /// text.
        /// </summary>
        public override FlowDocument StepHelpDocument
        {
            get
            {
                if (SplitterDataModel.ConfigurationData.CFTSplitterType == CFTSplitterType.Passive2Way)
                {
                    if (SplitterDataModel.ConfigurationData.SplitMode == Unpurged2WayMode.PreColumnSplit)
                    {
                        return GST_HelpInfo.GetColumnOvenInstructionPreColumn();
                    }
                    else
                    {
                        return GST_HelpInfo.GetColumnOvenInstructionPostColumn();
                    }
                }
                else if (SplitterDataModel.ConfigurationData.CFTSplitterType == CFTSplitterType.DeansSwitch)
                {
                    return GST_HelpInfo.GetColumnOvenInstructionDeans();
                }
                else if (SplitterDataModel.ConfigurationData.CFTSplitterType == CFTSplitterType.TwoByTwo)
                {
                    return GST_HelpInfo.GetColumnOvenInstruction2x2();
                }

                // Any other splitter type gets the purged instructions.
                return GST_HelpInfo.GetColumnOvenInstructionPurged();
            }
        }

        public CustomDoubleParameterViewModel OvenMaxTemperatureParameter { get; set; }

        #endregion



        #region Constructor

        public ColumnOvenSetupViewModel(SplitterFlowDataModel model)
        {
            //Model
            SplitterDataModel = model;
            // Both sources share one handler, which dispatches on property name alone, so the same
            // name from either object is treated the same way.
            SplitterDataModel.PropertyChanged += Model_PropertyChanged;
            SplitterDataModel.OvenData.PropertyChanged += Model_PropertyChanged;

            //Restrictor
            ColumnViewModels = new ObservableCollection<RestrictorViewModel>();

            //Oven Max Temp
            OvenMaxTemperatureParameter = new CustomDoubleParameterViewModel(SplitterDataModel.OvenData.OvenMaxTemperature);
            // Keyed by the parameter's display name, which ColumnViewModel_ErrorsChanged treats as
            // a non-column key.
            AddToErrorAggregator(OvenMaxTemperatureParameter, OvenMaxTemperatureParameter.Parameter.DisplayName);

            StepCaption = CFTResources.ColumnOvenSetUp;
            WorkflowStepperVisibility = System.Windows.Visibility.Visible;

            #region Buttons

            //Buttons
            BtnNextDC = new ButtonDataContext(OnNavigateForward)
            {
                Content = CFTResources.Next,
                Visibility = System.Windows.Visibility.Visible,
                CanExecuteProperty = true
            };
            // Notifies bindings because the button context is replaced after the view may already
            // be bound.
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

            // Attached only after the buttons exist, because the handler writes BtnNextDC.Hint.
            ErrorsChanged += ColumnViewModel_ErrorsChanged;
        }

        #endregion

        #region Event Handling

        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MinColumnsProgMaxTemp")
            {
                OnPropertyChanged("OverrideColumnMaxTemp");
            }
            else if (e.PropertyName == "OvenMaxTemperature")
            {
                // Starts true and is ANDed with each range check, so one out-of-range value fails
                // the whole ramp. For example, with min 50 and max 300, an initial value of 40
                // sets it false whatever the ramp steps are.
                bool isValid = true;

                double maxTemperature = SplitterDataModel.OvenData.OvenMaxTemperature.Value;
                double minTemperature = SplitterDataModel.OvenData.OvenMinTemperature;

                //Valid Range
                isValid &= CFTUtility.IsBetween(SplitterDataModel.OvenData.OvenRampControl.InitialValue, minTemperature, maxTemperature, true);

                // A null ramp list skips the step checks, so only the initial and post-run values
                // are tested.
                if (SplitterDataModel.OvenData.OvenRampControl.Ramp != null)
                {
                    foreach (RampSpec iRamp in SplitterDataModel.OvenData.OvenRampControl.Ramp)
                    {
                        //Valid Range
                        isValid &= CFTUtility.IsBetween(iRamp.Next, minTemperature, maxTemperature, true);
                    }
                }

                isValid &= CFTUtility.IsBetween(SplitterDataModel.OvenData.OvenRampControl.PostRunValue, minTemperature, maxTemperature, true);
                
                if (isValid == true) //All Validations Passed
                {
                    // All checks share the one "OvenRampControl" key, so the ramp has at most one
                    // error entry.
                    ClearErrors("OvenRampControl");
                }
                else
                {
                    AddError("OvenRampControl", CFTResources.InvalidField_s);
                }
            }
            else if (e.PropertyName == "Restrictors")
            {
                //Clean up old rectrictors
                foreach (RestrictorViewModel iRestrictor in ColumnViewModels)
                {
                    //Clean up
                    iRestrictor.LengthParameter.Cleanup();
                    iRestrictor.InnerDiameterParameter.Cleanup();
                    iRestrictor.FilmThicknessParameter.Cleanup();

                    //Remove Errors!!!
                    iRestrictor.LengthParameter.RemoveFromErrorAggregator(iRestrictor.LengthParameter);
                    iRestrictor.InnerDiameterParameter.RemoveFromErrorAggregator(iRestrictor.InnerDiameterParameter);
                    iRestrictor.FilmThicknessParameter.RemoveFromErrorAggregator(iRestrictor.FilmThicknessParameter);

                    // Detaches each old column from this step's aggregator, so errors from
                    // discarded columns stop counting toward HasErrors.
                    RemoveFromErrorAggregator(iRestrictor);
                }
                // Cleared only after the loop above, which needs the old items to clean them up.
                ColumnViewModels.Clear();

                //Convert from Model to VM
                foreach (RestrictorDataModel iRestrictor in SplitterDataModel.Restrictors)
                {
                    // Restrictors not flagged as columns get no view model on this step.
                    if (iRestrictor.IsColumn == true)
                    {
                        RestrictorViewModel rVM = new RestrictorViewModel(iRestrictor);
                        // Resets the new view model's aggregation so it tracks exactly length,
                        // inner diameter and film thickness.
                        rVM.RemoveAllErrorAggregator();
                        rVM.AddToErrorAggregator(rVM.LengthParameter, rVM.LengthParameter.Parameter.DisplayName);
                        rVM.AddToErrorAggregator(rVM.InnerDiameterParameter, rVM.InnerDiameterParameter.Parameter.DisplayName);
                        rVM.AddToErrorAggregator(rVM.FilmThicknessParameter, rVM.FilmThicknessParameter.Parameter.DisplayName);

                        ColumnViewModels.Add(rVM);
                        // Keyed by RestrictorTitle, which ColumnViewModel_ErrorsChanged uses to
                        // tell column errors from other errors.
                        this.AddToErrorAggregator(rVM, rVM.RestrictorTitle);
                    }
                }               
            }
        }

        /// <summary>
        /// Builds the Next hint with one line per column that has errors, then at most one generic
        /// line if any error key matches no column title. For example, a faulty "Column 1" plus an
        /// "OvenRampControl" error gives two lines.
        /// </summary>
        void ColumnViewModel_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            StringBuilder errorMessage = new StringBuilder();

            foreach (RestrictorViewModel iRestrictor in ColumnViewModels)
            {
                if (iRestrictor.HasErrors == true)
                {
                    errorMessage.AppendLine(string.Format(CFTResources.Unselected_Parameter, iRestrictor.RestrictorTitle));
                }
            }

            foreach (var error in Errors)
            {
                RestrictorViewModel column = ColumnViewModels.FirstOrDefault(ColumnViewModels => ColumnViewModels.RestrictorTitle == error.Key);
                if (column == null)
                {
                    errorMessage.AppendLine(CFTResources.InvalidField_s);
                    // Stops after the first non-column key, so the generic line appears only once.
                    break;
                }
            }

            // Trim removes the trailing newline left by AppendLine, so the hint is empty when
            // nothing is wrong.
            BtnNextDC.Hint = errorMessage.ToString().Trim();
            BtnNextDC.CanExecuteProperty = !HasErrors;
        }

        #endregion
    }
}
