/*
 * Validates the configuration step (splitter type, inlet flow path, detectors, carrier gas, aux
 * pressure source and switching valve) and enables the Next button according to the result. At
 * construction it reads the instrument's column capacity and a support flag, and records how many
 * columns are chained from each inlet and whether any of them is locked. Changes to the splitter
 * type or flow path rerun the column-space and locked-column checks before CheckValidity. Other
 * relevant changes run CheckValidity alone, which rebuilds the Next hint from missing selections
 * and enables Next only when no errors remain. HasSameConfig and SaveConfig compare and copy the
 * fields this step owns, and the optional fields only when they are enabled.
 */
using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.UIShared;
using CFTCalculators.ViewModels;
using FendaLia.CustomClasses;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;

using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Client = Agilent.Analytical.WS7890.Client;
using CFTCalculators.Resources;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
    public class ConfigStepViewModel : CFTStepVMBase, ICFTCalculatorConfigStep
    {
        #region Fields
        private ConfigurationDataModel _model;
        /// <summary>
        /// Number of column positions the instrument offers, read once in the constructor;
        /// CheckRequiredColumns compares the free positions against it.
        /// </summary>
        private int _maxColumns;

        /// <summary>
        /// Columns chained from each inlet and whether all of them are unlocked. CountColumns
        /// computes these once in the constructor, and they are not refreshed afterwards.
        /// </summary>
        private int _frontInletUsedColumns;
        private int _backInletUsedColumns;
        private bool _frontInletAllUnlocked;
        private bool _backInletAllUnlocked;
        #endregion

        #region Environments
        public ConfigurationDataModel ConfigurationDataModel { get { return _model; } }

        public CustomDoubleParameterViewModel Detector1PressureParameter { get; private set; }

        public CustomDoubleParameterViewModel Detector2PressureParameter { get; private set; }

        public CustomDoubleParameterViewModel Detector3PressureParameter { get; private set; }

        /// <summary>
        /// Set once in the constructor from SupportsCFTVariableConfig on the instrument model.
        /// </summary>
        public bool SupportsUnpurgedSplitter { get; set; }

        /// <summary>
        /// A two-by-two setup needs both inlets, so this is false when either inlet is missing.
        /// </summary>
        public bool SupportsTwoByTwo { get { return _model.HasFrontInlet && _model.HasBackInlet; } }
        #endregion

        #region Constructors
        public ConfigStepViewModel(ConfigurationDataModel workingConfigModel) 
        {
            _model = workingConfigModel;

            StepCaption = CFTResources.Configuration;
            WorkflowStepperVisibility = Visibility.Visible;

            BtnLoadCalculationsDC = new ButtonDataContext(OnLoadCalculations)
            {
                Content = CFTResources.LoadCalculations,
                Visibility = Visibility.Visible,
                CanExecuteProperty = true
            };

            BtnNextDC = new ButtonDataContext(OnNavigateForward)
            {
                Content = CFTResources.Next,
                Visibility = Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnNextDC");

            BtnCloseDC = new ButtonDataContext(OnCloseCalculator)
            {
                Content = CFTResources.Close,
                Visibility = Visibility.Visible,
                CanExecuteProperty = true
            };
            OnPropertyChanged("BtnCloseDC");

            // Any ErrorsChanged raised by this view model reruns CheckValidity, so the state and
            // hint of Next follow the error set.
            ErrorsChanged += ConfigStepViewModel_ErrorsChanged;

            // Each detector pressure gets its own parameter view model, built over the model's
            // pressure object and registered with the error aggregator under its property name.
            Detector1PressureParameter = new CustomDoubleParameterViewModel(_model.Detector1Pressure);
            Detector2PressureParameter = new CustomDoubleParameterViewModel(_model.Detector2Pressure);
            Detector3PressureParameter = new CustomDoubleParameterViewModel(_model.Detector3Pressure);
            AddToErrorAggregator(Detector1PressureParameter, "Detector1PressureParameter");
            AddToErrorAggregator(Detector2PressureParameter, "Detector2PressureParameter");
            AddToErrorAggregator(Detector3PressureParameter, "Detector3PressureParameter");

            // Check for too few available columns (column positions) in each flowpath
            using (GasChromatograph myGC = new GasChromatograph(_model.GCMethod))
            {
                // The instrument wrapper is disposed right after these two reads, so both values
                // are snapshots taken at construction.
                SupportsUnpurgedSplitter = myGC.ThisGC.SupportsCFTVariableConfig();
                _maxColumns = myGC.ThisGC.MaxColumns;
            }

            // When there is no CFTDevice list the check is skipped. When the list has no Splitter
            // entry, an error is recorded under CFTSplitterType.
            if (_model.GCMethod.configuration.GCConfiguration.Variable.CFTDevice != null)
            {
                var cftSplitter = _model.GCMethod.configuration.GCConfiguration.Variable.CFTDevice.FirstOrDefault(cftConfig => cftConfig.CFTType == Client.CFTTypeEnum.Splitter);
                if (cftSplitter == null)
                {
                    AddError("CFTSplitterType", CFTResources.NoAvailableLocationError);
                }
            }

            // Both counts scan the method's whole column table; CheckRequiredColumns and
            // CheckLockedColumns use the results.
            _frontInletAllUnlocked = CountColumns(Client.PneumaticConnectionEnum.FRONT_INLET, out _frontInletUsedColumns);
            _backInletAllUnlocked = CountColumns(Client.PneumaticConnectionEnum.BACK_INLET, out _backInletUsedColumns);

            // Verify that at least 1 inlet is available
            if (!_model.HasFrontInlet && !_model.HasBackInlet)
            {
                AddError("SelectedFlowPath", CFTResources.NoInletsConfigured);
            }

            // Placeholder until a change of splitter type sets a real image; the property has no
            // notification of its own, so the handler raises SplitterImageURI explicitly.
            SplitterImageURI = "empty";

            _model.PropertyChanged += new PropertyChangedEventHandler(ConfigurationData_PropertyChanged);
            // Runs once up front so the hint and state of Next reflect the initial selections and
            // any errors added above.
            CheckValidity();
        }

        // Count consecutive bonded columns, return whether all are unlocked
        bool CountColumns(Client.PneumaticConnectionEnum inletConn, out int numCols)
        {
            // Counts every column whose inlet is inletConn and then follows its outlet. An outlet
            // that is neither NONE nor the enum default is treated as the next connection in the
            // chain and counted recursively. For example, column A from FRONT_INLET with outlet X,
            // plus column B from X with outlet NONE, gives numCols 2, and the result is false if
            // either column is locked.
            numCols = 0;
            bool allUnlocked = true;
            foreach (Client.GC_ColumnInfo col in _model.GCMethod.configuration.GCConfiguration.Variable.Column)
            {
                if (col.InletConnection == inletConn)
                {
                    ++numCols;

                    // If colum is locked clear unlock flag
                    if (col.Locked)
                    {
                        allUnlocked = false;
                    }

                    // Chain outlet is a column, check whether the outlet is part of this chain
                    if (col.OutletConnection != Client.PneumaticConnectionEnum.NONE && col.OutletConnection != default(Client.PneumaticConnectionEnum))
                    {
                        // The downstream count is added and its unlock flag is ANDed in, so one
                        // locked column anywhere in the chain makes the whole inlet report locked.
                        int numDownstreamCols;
                        allUnlocked &= CountColumns(col.OutletConnection, out numDownstreamCols);
                        numCols += numDownstreamCols;
                    }
                }
            }

            return allUnlocked;
        }

        #endregion

        #region Event Handlers
        private void ConfigStepViewModel_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            CheckValidity();
        }

        private void ConfigurationData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "CFTSplitterType":
                    switch (_model.CFTSplitterType)
                    {
                        case CFTSplitterType.Passive2Way:
                            // Each splitter type maps to a fixed pack resource image, and
                            // Purged3Way and TwoByTwo share one. Types not listed, such as None
                            // and GCGC, keep whatever URI was set before.
                            SplitterImageURI = @"pack://application:,,,/CFTCalculators;component/Resources/Images/PN-G3181-60500.jpg";
                            break;
                        case CFTSplitterType.Purged2Way:
                            SplitterImageURI = @"pack://application:,,,/CFTCalculators;component/Resources/Images/PN-G3180-61500.jpg";
                            break;
                        case CFTSplitterType.Purged3Way:
                        case CFTSplitterType.TwoByTwo:
                            SplitterImageURI = @"pack://application:,,,/CFTCalculators;component/Resources/Images/PN-G3183-60500.jpg";
                            break;
                        case CFTSplitterType.DeansSwitch:
                            SplitterImageURI = @"pack://application:,,,/CFTCalculators;component/Resources/Images/PN-G2855-61500.jpg";
                            break;
                    }
                    OnPropertyChanged("SplitterImageURI");
                    // The column-space and lock checks run before CheckValidity so that the errors
                    // they add or remove are seen when Next is re-evaluated.
                    CheckRequiredColumns();
                    CheckLockedColumns();
                    CheckValidity();
                    break;
                case "SelectedFlowPath":
                    CheckRequiredColumns();
                    CheckLockedColumns();
                    CheckValidity();
                    break;
                case "SelectedDetector1Info":
                case "SelectedDetector2Info":
                case "SelectedDetector3Info":
                // These settings only affect whether selections are complete, not column space, so
                // only CheckValidity runs.
                case "CanSelectDetector3":
                case "AuxPressureSource":
                case "CanSelectAuxPressureSource":
                case "SelectedSwitchingValve":
                case "CanSelectSwitchingValve":
                case "CarrierGas":
                    CheckValidity();
                    break;
                default:
                    break;
            }
        }

        private void CheckRequiredColumns()
        {
            // Nothing is checked until both the splitter type and the flow path are chosen; until
            // then any earlier NotEnoughColumnPositions error stays as it is.
            if (_model.CFTSplitterType == CFTSplitterType.None || _model.SelectedFlowPath == FlowPathSelectionLocation.None)
            {
                return;
            }

            // Unpurged (2-way Passive) requires 3, Purged 3-way requires 4 others require 3
            int colsNeeded = _model.CFTSplitterType == CFTSplitterType.Purged3Way ? 4 : 3;

            // Only the columns chained to the inlet that is not selected are subtracted. For
            // example, with 6 positions, a back-inlet chain of 3, the front inlet selected and
            // Purged3Way needing 4, 4 > 6 - 3 adds the error. A splitter needing 3 fits exactly,
            // and the error is removed.
            int usedColumnPositions = _model.SelectedFlowPath == FlowPathSelectionLocation.FrontInlet ? _backInletUsedColumns : _frontInletUsedColumns;
            if (colsNeeded > _maxColumns - usedColumnPositions)
            {
                AddError("SelectedFlowPath", CFTResources.NotEnoughColumnPositions);
            }
            else
            {
                RemoveError("SelectedFlowPath", CFTResources.NotEnoughColumnPositions);
            }
        }

        private void CheckLockedColumns()
        {
            // Both lock messages are cleared first, so a change of splitter type or flow path
            // never leaves a stale one behind.
            RemoveError("SelectedFlowPath", CFTResources.LockedColumnInFlowpath);
            RemoveError("SelectedFlowPath", CFTResources.TwoByTwoLockedColumnInFlowpath);

            // TwoByTwo uses both inlets, so a locked column on either one blocks it; other types
            // only look at the selected inlet.
            if (ConfigurationDataModel.CFTSplitterType == CFTSplitterType.TwoByTwo)
            {
                if (!_frontInletAllUnlocked || !_backInletAllUnlocked)
                {
                    AddError("SelectedFlowPath", CFTResources.TwoByTwoLockedColumnInFlowpath);
                }
            }
            else if (_model.SelectedFlowPath == FlowPathSelectionLocation.FrontInlet ? !_frontInletAllUnlocked : !_backInletAllUnlocked)
            {
                // The selected inlet's flag decides this branch; a flow path of None is tested
                // against the back inlet's flag.
                AddError("SelectedFlowPath", CFTResources.LockedColumnInFlowpath);
            }
        }

        private void CheckValidity()
        {
            // Collects one line per missing selection; the trimmed text becomes the hint on the
            // Next button.
            StringBuilder BuildHint = new StringBuilder();

            bool allConfigOptionsAreValid = true;

            if (_model.CFTSplitterType == CFTSplitterType.None)
            {
                allConfigOptionsAreValid = false;
                BuildHint.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.SplitterType));
            }

            if (_model.SelectedFlowPath == FlowPathSelectionLocation.None)
            {
                allConfigOptionsAreValid = false;
                BuildHint.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.InletSelection));
            }

            if (_model.SelectedDetector1Info.DetectorType == DetectorSelectionType.NONE)
            {
                allConfigOptionsAreValid = false;
                BuildHint.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.Detector1));
            }

            if (_model.SelectedDetector2Info.DetectorType == DetectorSelectionType.NONE)
            {
                allConfigOptionsAreValid = false;
                BuildHint.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.Detector2));
            }

            // Detector 3, the aux pressure source and the switching valve count as missing only
            // when the model says they can be selected; a valve Position of -1 is treated as
            // unselected.
            if (_model.CanSelectDetector3 && _model.SelectedDetector3Info.DetectorType == DetectorSelectionType.NONE)
            {
                allConfigOptionsAreValid = false;
                BuildHint.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.Detector3));
            }

            if (_model.CarrierGas == GasType.Unknown)
            {
                allConfigOptionsAreValid = false;
                BuildHint.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.CarrierGas));
            }

            if (_model.CanSelectAuxPressureSource && _model.AuxPressureSource.Type == Client.PneumaticConnectionEnum.NONE)
            {
                allConfigOptionsAreValid = false;
                BuildHint.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.AuxPressureSource));
            }

            if (_model.CanSelectSwitchingValve && _model.SelectedSwitchingValve.Position == -1)
            {
                allConfigOptionsAreValid = false;
                BuildHint.AppendLine(string.Format(CFTResources.Unselected_Parameter, CFTResources.SwitchingValve));
            }

            // Missing selections are tracked as one error keyed by the configuration caption, so
            // that error is added or cleared as a whole.
            if (allConfigOptionsAreValid)
                ClearErrors(CFTResources.Configuration);
            else
                AddError(CFTResources.Configuration, CFTResources.InvalidField_s);

            // Any other error key, such as SelectedFlowPath or CFTSplitterType, adds one generic
            // invalid-field line; the loop stops at the first such key.
            foreach (var e in Errors)
            { 
                if (e.Key != CFTResources.Configuration)
                {
                    BuildHint.AppendLine(CFTResources.InvalidField_s);
                    break;
                }
            }

            BtnNextDC.Hint = BuildHint.ToString().Trim();
            // Next depends on HasErrors, so column-space, lock and splitter-location errors block
            // it just as missing selections do.
            BtnNextDC.CanExecuteProperty = !HasErrors;
        }

        public bool HasSameConfig(ConfigurationDataModel config)
        {
            // Fields that every configuration has are always compared, and pressures are compared
            // by their Value with ==. Detector 3, the aux source and the valve are compared only
            // when this model enables them, so a difference in a disabled one is ignored.
            bool sameConfig = _model.CFTSplitterType == config.CFTSplitterType &&
                _model.SelectedDetector1Info.Equals(config.SelectedDetector1Info) &&
                _model.SelectedDetector2Info.Equals(config.SelectedDetector2Info) &&
                _model.Detector1Pressure.Value == config.Detector1Pressure.Value &&
                _model.Detector2Pressure.Value == config.Detector2Pressure.Value &&
                _model.CarrierGas == config.CarrierGas &&
                _model.SelectedFlowPath == config.SelectedFlowPath;

            if (_model.CanSelectDetector3)
            {
                sameConfig = sameConfig &&
                    _model.SelectedDetector3Info.Equals(config.SelectedDetector3Info) &&
                    (_model.Detector3Pressure.Value == config.Detector3Pressure.Value);
            }
            if (_model.CanSelectAuxPressureSource)
            {
                sameConfig = sameConfig && _model.AuxPressureSource.Equals(config.AuxPressureSource);
            }
            if (_model.CanSelectSwitchingValve)
            {
                sameConfig = sameConfig && _model.SelectedSwitchingValve.Equals(config.SelectedSwitchingValve);
            }

            return sameConfig;
        }

        public void SaveConfig(ConfigurationDataModel config)
        {
            // Mandatory fields are copied unconditionally; pressures copy only Value into config's
            // existing parameter objects.
            config.CFTSplitterType = _model.CFTSplitterType;
            config.SelectedDetector1Info = _model.SelectedDetector1Info;
            config.SelectedDetector2Info = _model.SelectedDetector2Info;
            config.Detector1Pressure.Value = _model.Detector1Pressure.Value;
            config.Detector2Pressure.Value = _model.Detector2Pressure.Value;
            config.SelectedFlowPath = _model.SelectedFlowPath;
            config.CarrierGas = _model.CarrierGas;

            // Optional fields are copied only when enabled on the working model; otherwise config
            // keeps its own values for them.
            if (_model.CanSelectAuxPressureSource)
            {
                config.AuxPressureSource = _model.AuxPressureSource;
            }
            if (_model.CanSelectSwitchingValve)
            {
                config.SelectedSwitchingValve = _model.SelectedSwitchingValve;
            }
            if (_model.CanSelectDetector3)
            {
                config.SelectedDetector3Info = _model.SelectedDetector3Info;
                config.Detector3Pressure.Value = _model.Detector3Pressure.Value;
            }
        }
        #endregion
        public override FlowDocument StepHelpDocument { get { return GST_HelpInfo.GetConfigInstruction(); } }
        /// <summary>
        /// Set in the constructor and in the CFTSplitterType handler, which raises the change
        /// notice itself.
        /// </summary>
        public string SplitterImageURI { get; set; }
    }
}
