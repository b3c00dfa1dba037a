/*
 * Presents one CustomDoubleParameter as editable text, with validation errors kept under the Value
 * property name. Typed text is held in _localValue, apart from the model, so an unparsable entry
 * stays on screen with an error while the model keeps its last value. A parsed value is written to
 * the model. The model's PropertyChanged, handled in _parameter_PropertyChanged, then calls
 * CheckValueFromModel to reformat the text and set or clear the error, and raises Value and
 * ToolTip. Cleanup must be called when the view model is dropped, because the parameter's event
 * keeps it reachable.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Agilent.Analytical.UIShared;
using CFTCalculators.Resources;
using FendaLia.UI.Common.CustomClasses.ViewModels;

namespace Agilent.Analytical.GC7890.CFTCalculators.CustomParameters
{
    public class CustomDoubleParameterViewModel:ViewModelBase
    {
        private CustomDoubleParameter _parameter;
        /// <summary>
        /// Text shown in the box. It can differ from the model while an entry is invalid or empty.
        /// </summary>
        private string _localValue;
        private Visibility _visibility;
        private string _descriptionOverride;
        /// <summary>
        /// Not set in the constructor, so it starts at the enum default, Visible.
        /// </summary>
        private Visibility _labelVisibility;

        public CustomDoubleParameter Parameter { get { return _parameter; } }

        public string Value
        {
            get { return _localValue; }
            set
            {
                _localValue = value;

                bool valid;

                // try parse the value received from the user
                var newValue = QuantityProvider.QParse(_localValue, _parameter.QPInfo, out valid);
                // If the parsed value equals the model's set value, nothing is assigned; the text
                // is reformatted from the model and rechecked here instead. Both valid branches
                // return without raising Value, leaving the refresh to the model's notification.
                if (valid)
                {
                    if (newValue == _parameter.Value && _parameter.IsSet)
                        CheckValueFromModel();
                    else
                        _parameter.Value = newValue; // Setting the value to model
                    return;
                }
                else
                {
                    // The error tooltip is built from the parsed newValue, and the typed text is
                    // kept. Value is raised below so the view reads that text again.
                    AddOnlyError("Value", CFTResources.InputInvalidToolTip + Environment.NewLine + 
                        QuantityProvider.GetItemTooltip(_parameter.QPInfo.DisplayValue(newValue), _parameter.QPInfo, false));
                }


                OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Gets or sets the description override.
        /// </summary>
        /// <value>The description override.</value>
        public string DescriptionOverride
        {
            get { return _descriptionOverride; }
            set
            {
                // An equal value returns early without notifying. Description is raised as well,
                // because it reads this override.
                if (_descriptionOverride == value)
                    return;

                _descriptionOverride = value;
                OnPropertyChanged("DescriptionOverride");
                OnPropertyChanged("Description");
            }
        }

        public string Description
        {
            get
            {
                // A null or empty override falls back to name and units. For example, DisplayName
                // Flow with DisplayUnits mL/min gives Flow (mL/min).
                if (!string.IsNullOrEmpty(DescriptionOverride))
                    return DescriptionOverride;

                return _parameter.DisplayName + " (" + _parameter.QPInfo.DisplayUnits + ")";
            }
        }

        /// <summary>
        /// Gets or sets the label visibility.
        /// </summary>
        /// <value>The label visibility.</value>
        public Visibility LabelVisibility
        {
            get => _labelVisibility;
            set
            {
                _labelVisibility = value;
                OnPropertyChanged("LabelVisibility");
            }
        }

        public string ToolTip
        {
            get
            {
                // Empty while any error is recorded; otherwise, the tooltip for the model's
                // current display value.
                if (HasErrors)
                    return string.Empty;

                return QuantityProvider.GetItemTooltip(_parameter.QPInfo.DisplayValue(), _parameter.QPInfo, true);
            }
        }

        public Visibility Visibility
        {
            get { return _visibility; }
            set
            {
                if (value == _visibility)
                    return;

                _visibility = value;

                OnPropertyChanged("Visibility");
            }
        }


        public CustomDoubleParameterViewModel(CustomDoubleParameter parameter)
        {
            _parameter = parameter;
            if(_parameter.IsSet)
                _localValue = QuantityProvider.QFormat(_parameter.QPInfo.RawValue, _parameter.QPInfo,false);
            else
                _localValue = string.Empty;
            // Only a parameter that is used, enabled and has no value starts with an empty-input
            // error. A used parameter that has a value is validated, and an unused one starts
            // without errors.
            if (_parameter.IsUsed && !_parameter.IsSet && _parameter.Enabled)
            {
                AddOnlyError("Value", CFTResources.InputEmptyToolTip + Environment.NewLine +
                    QuantityProvider.GetItemTooltip(_parameter.QPInfo.DisplayValue(), _parameter.QPInfo, false));
            }
            else if (_parameter.IsUsed && _parameter.IsSet)
                CheckValueFromModel();

            _visibility = Visibility.Visible;
            // Subscribed only after the initial state is built; Cleanup removes this handler.
            _parameter.PropertyChanged += _parameter_PropertyChanged;
            ErrorsChanged += CustomDoubleParameterViewModel_ErrorsChanged;
        }

        /// <summary>
        /// Always replaces the text with the model's formatted raw value, discarding any typed
        /// text, and then validates. A disabled parameter without ValidateOnDisabled has its errors
        /// cleared; otherwise an error is set exactly when QPInfo reports invalid. It raises no
        /// notifications itself, so callers raise Value.
        /// </summary>
        private void CheckValueFromModel()
        {
            _localValue = QuantityProvider.QFormat(_parameter.QPInfo.RawValue, _parameter.QPInfo, false);
            if (!_parameter.Enabled && !_parameter.ValidateOnDisabled)
            {
                ClearErrors("Value");
                return;
            }

            if (!_parameter.QPInfo.IsValid)
            {
                AddOnlyError("Value", CFTResources.InputInvalidToolTip + Environment.NewLine +
                    QuantityProvider.GetItemTooltip(_parameter.QPInfo.DisplayValue(), _parameter.QPInfo, false));
            }
            else
            {
                ClearErrors("Value");
            }
        }

        private void _parameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Value":
                    CheckValueFromModel();
                    OnPropertyChanged("Value");
                    OnPropertyChanged("ToolTip");
                    break;

                case "IsUsed":
                case "IsSet":
                case "Enabled":
                case "Limits":
                    // Unused: errors are cleared and the text is left as it was. Used but unset:
                    // the text is emptied, with an empty-input error only while enabled. Used and
                    // set: a full recheck. Value and ToolTip are raised in every branch.
                    if (!_parameter.IsUsed)
                        ClearErrors("Value");
                    else
                        if (!_parameter.IsSet)
                        {
                            _localValue = string.Empty;
                            if (_parameter.Enabled)
                                AddOnlyError("Value", CFTResources.InputEmptyToolTip + Environment.NewLine +
                                QuantityProvider.GetItemTooltip(_parameter.QPInfo.DisplayValue(), _parameter.QPInfo, false));
                            else
                                ClearErrors("Value");
                        }
                        else
                        {
                            CheckValueFromModel();
                        }
                    OnPropertyChanged("Value");
                    OnPropertyChanged("ToolTip");
                    break;
                case "DisplayName":
                    OnPropertyChanged("Description");
                    break;
                // A new QPInfo can change formatting, units and validity, so the text, tooltip and
                // description are all refreshed.
                case "QPInfo":
                    CheckValueFromModel();
                    OnPropertyChanged("Value");
                    OnPropertyChanged("ToolTip");
                    OnPropertyChanged("Description");
                    break;

                case "ValidateOnDisabled":
                    // Applies the same rule as CheckValueFromModel; unlike the other cases, Value
                    // is not raised here.
                    if (!_parameter.ValidateOnDisabled && !_parameter.Enabled)
                    {
                        ClearErrors("Value");
                    }
                    else
                    {
                        CheckValueFromModel();
                    }

                    break;
            }
        }

        /// <summary>
        /// ToolTip depends on HasErrors, so any change in errors re-raises it.
        /// </summary>
        private void CustomDoubleParameterViewModel_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            OnPropertyChanged("ToolTip");
        }

        public void Cleanup()
        {
            _parameter.PropertyChanged -= _parameter_PropertyChanged;
        }
    }
}
