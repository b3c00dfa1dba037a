/*
 * Backs the restrictor and flow page of the calculator. It holds one RestrictorViewModel per
 * restrictor in the splitter model and rebuilds them whenever the model reports that Restrictors
 * changed. Each child is registered with the error aggregator, so any validation error in a
 * visible field turns this step's Next button off and shows a hint. Back, Next and Close raise the
 * base class navigation events, and the help text is chosen from the splitter type and setup mode.
 */
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using FendaLia.CustomClasses;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Documents;

namespace CFTCalculators.ViewModels
{
    /// <summary>
    /// ViewModel (VM) class behind the Restrictor page
    /// </summary>
    public class RestrictorStepViewModel : CFTStepVMBase
    {
        private SplitterFlowDataModel _model;

        #region Constructors

        /// <summary>
        /// Constructor for the Group VM
        /// </summary>
        /// <param name="model">You can pass in an existing datamodel, to load all fields.</param>
        public RestrictorStepViewModel(SplitterFlowDataModel model)
        {
            // The collection starts empty. The constructor does not read _model.Restrictors, so it
            // is filled only when the model raises a Restrictors change.
            RestrictorViewModels = new ObservableCollection<RestrictorViewModel>();
            _model = model;

            _model.PropertyChanged += _model_PropertyChanged;            
            // Next starts enabled. The ErrorsChanged handler takes over its state as soon as
            // errors change.
            BtnNextDC = new ButtonDataContext(OnNavigateForward)
            {
                Content = Resources.CFTResources.Next,
                Visibility = System.Windows.Visibility.Visible,
                CanExecuteProperty = true
            };
                  OnPropertyChanged("BtnNextDC");
            BtnBackDC = new ButtonDataContext(OnNavigateBackward)
            {
                Content = Resources.CFTResources.Back,
                Visibility = System.Windows.Visibility.Visible,
                CanExecuteProperty = true,
            };
    
            
            OnPropertyChanged("BtnBackDC");
            BtnCloseDC = new ButtonDataContext(OnCloseCalculator)
            {
                Content = Resources.CFTResources.Close,
                Visibility = System.Windows.Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnCloseDC");
            WorkflowStepperVisibility = System.Windows.Visibility.Visible;
            StepCaption = Resources.CFTResources.RestrictorAndFlow;
            // Subscribed after the buttons exist, because the handler writes to BtnNextDC.
            ErrorsChanged += RestrictorStepViewModel_ErrorsChanged;
        }

        /// <summary>
        /// Keeps Next in step with the aggregated errors: with errors it shows the invalid-field
        /// hint and cannot execute, and without errors the hint is cleared and it is enabled again.
        /// </summary>
        private void RestrictorStepViewModel_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            if (HasErrors)
            {
                BtnNextDC.Hint = Resources.CFTResources.InvalidField_s;
            }
            else
            {
                BtnNextDC.Hint = string.Empty;
            }
            BtnNextDC.CanExecuteProperty = !HasErrors;
        }

        private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property changes with any other name are ignored here.
            if (e.PropertyName == "Restrictors")
            {
                // The old children are cleaned up and unregistered before the list is cleared.
                // Otherwise they would still listen to their parameters, and their errors would
                // still count against this step.
                foreach (RestrictorViewModel vm in RestrictorViewModels)
                {
                    vm.Cleanup();
                    RemoveFromErrorAggregator(vm);
                }
                RestrictorViewModels.Clear();
                // The aggregator keys are r1, r2 and so on; the prefix increment makes the first
                // key r1. For three restrictors the keys are r1, r2 and r3, and the numbering
                // restarts at every rebuild.
                int num = 0;
                foreach (var res in _model.Restrictors)
                {
                    RestrictorViewModel vm = new RestrictorViewModel(res);
                  
                    AddToErrorAggregator(vm, string.Format("r{0}",++num));
                    RestrictorViewModels.Add(vm);
                }
            }
        }
 
        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Passive two-way help depends on the split mode. Purged two-way and two-by-two help
        /// depend on whether the MSD setup mode is constant split ratio. Deans switch has a single
        /// document. Any other splitter type falls to the purged three-way help, chosen by the same
        /// setup mode.
        /// </summary>
        public override FlowDocument StepHelpDocument
        {
            get
            {
                if (_model.ConfigurationData.CFTSplitterType == CFTSplitterType.Passive2Way)
                {
                    if (_model.ConfigurationData.SplitMode == Unpurged2WayMode.PreColumnSplit)
                    {
                        return GST_HelpInfo.GetRestrictorInstructionPreColumn();
                    }
                    else
                    {
                        return GST_HelpInfo.GetRestrictorInstructionPostColumn();
                    }
                }
                else if (_model.ConfigurationData.CFTSplitterType == CFTSplitterType.Purged2Way)
                {
                    if (_model.MSDData.FlowSplitterSetupMode
                        == FlowSplitterSetupMode.ConstantSplitRatio)
                    {
                        return GST_HelpInfo.GetRestrictorInstructionPurgedTwoWayConstantSplit();
                    }
                    else
                    {
                        return GST_HelpInfo.GetRestrictorInstructionPurgedTwoWayStandard();
                    }
                }
                else if (_model.ConfigurationData.CFTSplitterType == CFTSplitterType.DeansSwitch)
                {
                    return GST_HelpInfo.GetRestrictorInstructionDeans();
                }
                else if (_model.ConfigurationData.CFTSplitterType == CFTSplitterType.TwoByTwo)
                {
                    if (_model.MSDData.FlowSplitterSetupMode
                        == FlowSplitterSetupMode.ConstantSplitRatio)
                    {
                        return GST_HelpInfo.GetRestrictorInstruction2x2ConstantSplit();
                    }
                    else
                    {
                        return GST_HelpInfo.GetRestrictorInstruction2x2Standard();
                    }
                }
                else
                {
                    if (_model.MSDData.FlowSplitterSetupMode
                        == FlowSplitterSetupMode.ConstantSplitRatio)
                    {
                        return GST_HelpInfo.GetRestrictorInstructionPurgedThreeWayConstantSplit();
                    }
                    else
                    {
                        return GST_HelpInfo.GetRestrictorInstructionPurgedThreeWayStandard();
                    }
                }
            }
        }



        #endregion Public Methods

        /// <summary>
        /// The setter is private and only the constructor assigns it, so bindings always see the
        /// same collection, which is cleared and refilled in place.
        /// </summary>
        public ObservableCollection<RestrictorViewModel> RestrictorViewModels { get; private set; }
    }
}
