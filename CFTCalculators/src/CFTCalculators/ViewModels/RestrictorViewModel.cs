/*
 * Presents one restrictor or column from RestrictorDataModel for viewing and editing. Text
 * properties pass straight through to the model. Eleven numeric fields are wrapped in parameter
 * view models, some are hidden depending on whether the entry is a column and which parameters the
 * model uses, and only the visible ones are registered for validation under their display names.
 * An ErrorsChanged handler adds a separate too-long or too-short message when the length field has
 * errors. Model changes update the length label and the column text. Cleanup must run before an
 * instance is dropped, as RestrictorStepViewModel does when it rebuilds its list.
 */
using Agilent.Analytical.GC7890.CFTCalculators.CustomParameters;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using CFTCalculators.Resources;
using FendaLia.UI.Common.CustomClasses.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace CFTCalculators.ViewModels
{
    public class RestrictorViewModel : ViewModelBase
    {
        /// <summary>
        /// The error key for the length range message, kept apart from the key of the length
        /// parameter's own errors.
        /// </summary>
        public const string LENGTH_ERROR = "LengthError";
        private RestrictorDataModel _model;
        private List<CustomDoubleParameterViewModel> _allParameters;
        /// <summary>
        /// Set while the handler adds LENGTH_ERROR. If adding that error raises ErrorsChanged
        /// again, the nested call then skips the length branch instead of adding the message once
        /// more.
        /// </summary>
        private bool _ignoreErrorsChanged;

        public RestrictorDataModel Model
        {
            get { return _model; }
            private set { _model = value; }
        }


        public string RestrictorTitle
        {
            get { return _model.GetTitle(); }
        }
        #region Name

        public string Name
        {
            get { return Model.DetectorName; }
        }

        #endregion Name

        #region Description

        public string Description
        {
            get { return Model.Description; }
            set
            {
                // Equal values return early, so setting the same text raises no notification.
                if (value == Model.Description) return;
                Model.Description = value;
                OnPropertyChanged("Description");
            }
        }

        #endregion Description

        #region Part Number

        public string PartNumber
        {
            get { return Model.PartNumber; }
            set
            {
                if (value == Model.PartNumber) return;
                Model.PartNumber = value;
                OnPropertyChanged("PartNumber");
            }
        }

        #endregion Part Number

        #region Length

        public CustomDoubleParameterViewModel LengthParameter
        {
            get; private set;
        }

        #endregion Length

        #region Inner Diameter

        public CustomDoubleComboParameterViewModel InnerDiameterParameter
        {
            get; private set;
        }

        #endregion Inner Diameter

        #region Film Thickness

        public CustomDoubleParameterViewModel FilmThicknessParameter
        {
            get; private set;
        }

        #endregion Film Thickness

        #region Inlet Pressure

        public CustomDoubleParameterViewModel InletPressureParameter
        {
            get; private set;
        }

        #endregion Inlet Pressure

        #region Avg Linear Velocity

        public CustomDoubleParameterViewModel AvgLinearVelocityParameter
        {
            get; private set;
        }

        #endregion Avg Linear Velocity

        #region InletRestrictorFlow

        public CustomDoubleParameterViewModel InletRestrictorFlowParameter
        {
            get; private set;
        }

        #endregion InletRestrictorFlow


        #region Column Mode Check

        public string ColumnFlowModeDescription
        {
            get { return _model.GetTitle() + " " + Resources.CFTResources.ControlMode; }
        }
        public bool DisplayColumnFlowModeOnRestrictorUI
        {
            // Shown only when the model uses column control mode and this entry is not the column
            // itself.
            get { return Model.ColumnControlModeUsed && !Model.IsColumn; }
        }

        public bool DisplayControledBymessage
        {
            get
            {
                // True for any non-empty message, and false for null or empty.
                return (string.IsNullOrEmpty(_model.FlowControlledByMsg)) ? false : true;
            }
        }

        #endregion Column Mode Check


        #region ColumnDescription

        public string ColumnDescriptionInDetail
        {
            get { return _model.GetFormatColumnString(_model.JaldeZa_Column); }
        }

        #endregion ColumnDescription

        #region FlowRatioToDetector

        public CustomDoubleParameterViewModel FlowRatioToDetectorParameter
        {
            get; private set;
        }


        #endregion FlowRatioToDetector

        #region NodePressure

        public CustomDoubleParameterViewModel NodePressureParameter
        {
            get; private set;
        }

        #endregion NodePressure

        #region FlowToDetector

        public CustomDoubleParameterViewModel FlowToDetectorParameter
        {
            get; private set;
        }

        #endregion FlowToDetector

        #region PSD (Or Makeup) Flow

        public CustomDoubleParameterViewModel MakeupFlowParameter
        {
            get; private set;
        }

        #endregion PSD (Or Makeup) Flow

        #region Holdup Time

        public CustomDoubleParameterViewModel HoldupTimeParameter
        {
            get; private set;
        }

        #endregion Holdup Time


        public string ColumnChangeButtonText
        {
            get
            {
                // Model_PropertyChanged refreshes this when JaldeZa_Column changes.
                if (_model.JaldeZa_Column != null)
                {
                    return Resources.CFTResources.Change;
                }
                else
                {
                    return Resources.CFTResources.SelectColumn;
                }
            }
        }

        #region Constructor

        public RestrictorViewModel(RestrictorDataModel model)
        {
            _model = model;

            LengthParameter = new CustomDoubleParameterViewModel(model.Length);
            // The inner diameter uses the combo variant, which still fits the common parameter
            // list below.
            InnerDiameterParameter = new CustomDoubleComboParameterViewModel(model.InnerDiameter);
            FilmThicknessParameter = new CustomDoubleParameterViewModel(model.FilmThickness);
            InletPressureParameter = new CustomDoubleParameterViewModel(model.InletPressure);
            AvgLinearVelocityParameter = new CustomDoubleParameterViewModel(model.AvgLinearVelocity);
            InletRestrictorFlowParameter = new CustomDoubleParameterViewModel(model.InletRestrictorFlow);
            FlowRatioToDetectorParameter = new CustomDoubleParameterViewModel(model.FlowRatioToDetector);
            NodePressureParameter = new CustomDoubleParameterViewModel(model.NodePressure);
            FlowToDetectorParameter = new CustomDoubleParameterViewModel(model.FlowToDetector);
            MakeupFlowParameter = new CustomDoubleParameterViewModel(model.MakeupFlow);
            HoldupTimeParameter = new CustomDoubleParameterViewModel(model.HoldupTime);
            // This list drives visibility, error registration and Cleanup, so a new parameter must
            // be added here to take part in them.
            _allParameters = new List<CustomDoubleParameterViewModel>
            {
                LengthParameter,
                InnerDiameterParameter,
                FilmThicknessParameter,
                InletPressureParameter,
                AvgLinearVelocityParameter,
                HoldupTimeParameter,
                InletRestrictorFlowParameter,
                FlowRatioToDetectorParameter,
                NodePressureParameter,
                FlowToDetectorParameter,
                MakeupFlowParameter
            };
           
            // A column hides the geometry fields (length, inner diameter and film thickness). Any
            // other restrictor hides node pressure instead.
            if (_model.IsColumn)
            {
                LengthParameter.Visibility = Visibility.Collapsed;
                InnerDiameterParameter.Visibility = Visibility.Collapsed;
                FilmThicknessParameter.Visibility = Visibility.Collapsed;
            }
            else
            {
                NodePressureParameter.Visibility = Visibility.Collapsed;
            }

            // Parameters that the model marks as unused are hidden too. Registration happens after
            // both hiding rules, so a hidden field can never block the Next button.
            foreach (var parameter in _allParameters)
            {
                if (!parameter.Parameter.IsUsed)
                {
                    parameter.Visibility = Visibility.Collapsed;
                }

                if (parameter.Visibility == Visibility.Visible)
                {
                    AddToErrorAggregator(parameter, parameter.Parameter.DisplayName);
                }
            }

            // Handlers are attached only after the parameters are registered.
            ErrorsChanged += RestrictorViewModel_ErrorsChanged;
            _model.PropertyChanged += Model_PropertyChanged;
            // For an MSD outlet the length label becomes the display name, the units in
            // parentheses and a note that MSD length is included. Otherwise the override is
            // cleared, the same rule Model_PropertyChanged applies later.
            if (_model.OutputsToMSD)
            {
                LengthParameter.DescriptionOverride = LengthParameter.Parameter.DisplayName + " (" + LengthParameter.Parameter.QPInfo.DisplayUnits + ") (" + Resources.CFTResources.IncludesMSDLength + ")";
            }
            else
            {
                LengthParameter.DescriptionOverride = string.Empty;
            }
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "OutputsToMSD":
                    if (_model.OutputsToMSD)
                    {
                        LengthParameter.DescriptionOverride = LengthParameter.Parameter.DisplayName + " (" + LengthParameter.Parameter.QPInfo.DisplayUnits + ") (" + Resources.CFTResources.IncludesMSDLength + ")";
                    }
                    else
                    {
                        LengthParameter.DescriptionOverride = string.Empty;
                    }
                    break;
                // The column text and the button caption both depend on JaldeZa_Column, so both
                // are refreshed.
                case "JaldeZa_Column":
                    OnPropertyChanged("ColumnDescriptionInDetail");
                    OnPropertyChanged("ColumnChangeButtonText");
                    break;
                default:
                    break;
            }
        }

        private void RestrictorViewModel_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            // A non-column restrictor in pre-column split mode gets no extra length message.
            if (_model.IsColumn == false && _model.SplitMode == Unpurged2WayMode.PreColumnSplit)
                return;

            // Reads the length errors under the parameter's display name, the same key used when
            // the parameter was registered.
            var errors = GetErrors(LengthParameter.Parameter.DisplayName) as List<string>;
            if (errors.Count == 0)
            {
                // With no length errors left, the range message is removed as well.
                ClearErrors(LENGTH_ERROR);
            }
            else if (LengthParameter.Parameter.IsSet && !_ignoreErrorsChanged)
            {
                // The extra message is added only when a length value has been set and this
                // handler is not already adding it.
                _ignoreErrorsChanged = true;

                // A value above the maximum gets the too-long text; any other value with errors is
                // reported as too short. With a maximum of 10, a length of 12 reads too long,
                // while an erroring 0.1 reads too short.
                if (LengthParameter.Parameter.Value > LengthParameter.Parameter.QPInfo.MaxValue)
                    AddOnlyError(LENGTH_ERROR, Resources.CFTResources.RestrictorError_LengthTooLong);
                else
                    AddOnlyError(LENGTH_ERROR, Resources.CFTResources.RestrictorError_LengthTooShort);
                _ignoreErrorsChanged = false;
            }
        }
        #endregion Constructor

        /// <summary>
        /// Cleans up each parameter view model, removes it from the aggregator and detaches from
        /// the model, so that the discarded instance no longer reacts to model changes.
        /// </summary>
        public void Cleanup()
        {
            foreach(var p in _allParameters)
            {
                p.Cleanup();
                RemoveFromErrorAggregator(p);
            }
            _model.PropertyChanged -= Model_PropertyChanged;;
        }
        /// <summary>
        /// Removes only the aggregator links; the parameter view models and the model subscription
        /// stay in place.
        /// </summary>
        public void RemoveAllErrorAggregator()
        {
            foreach (var p in _allParameters)
            {
                RemoveFromErrorAggregator(p);
            }
        }


    }
}
