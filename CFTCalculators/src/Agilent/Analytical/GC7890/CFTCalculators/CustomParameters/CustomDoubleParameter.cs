using System.ComponentModel;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.CFTCalculators.CustomParameters
{
    /// <summary>
    /// A double input of the wizard: its value, whether it has been set, whether it is used and
    /// enabled, and its units and limits (QPInfo). QPInfo.IsValid is true only while a value is set
    /// and within the limits. Changes are raised as "Value", "IsSet", "IsUsed", "Enabled",
    /// "ValidateOnDisabled", "DisplayName" and "Limits".
    /// </summary>
    public class CustomDoubleParameter : INotifyPropertyChanged
    {
        private readonly double _defaultValue;
        private double _value;
        private bool _isSet;
        private bool _isUsed = true;
        private bool _enabled = true;
        private bool _validateOnDisabled = true;
        private string _displayName;

        public event PropertyChangedEventHandler PropertyChanged;

        public CustomDoubleParameter()
        {
            QPInfo = new QPInfo();
            Validate();
        }

        /// <summary>
        /// Starts unset, holding the default value, with the units of type and the given limits.
        /// </summary>
        public CustomDoubleParameter(string displayName, double defaultValue, UnitsTypes type, double min = double.MinValue, double max = double.MaxValue, bool allowZero = false)
        {
            _displayName = displayName;
            _defaultValue = defaultValue;
            _value = defaultValue;
            QPInfo = new QPInfo();
            QPInfo.SetupField(type);
            QPInfo.MinValue = min;
            QPInfo.MaxValue = max;
            QPInfo.AllowZero = allowZero;
            QPInfo.RawValue = defaultValue;
            Validate();
        }

        /// <summary>
        /// Units, format and limits; IsValid tells whether the value is set and within the limits.
        /// </summary>
        public QPInfo QPInfo { get; private set; }

        /// <summary>
        /// The value; the default value until one is set. Setting a value marks it set.
        /// Setting the value it already holds changes nothing.
        /// </summary>
        public double Value
        {
            get { return _value; }
            set
            {
                if (_isSet && _value == value)
                    return;

                bool wasSet = _isSet;
                _value = value;
                _isSet = true;
                QPInfo.RawValue = value;
                Validate();
                if (!wasSet)
                    OnPropertyChanged("IsSet");
                OnPropertyChanged("Value");
            }
        }

        public bool IsSet
        {
            get { return _isSet; }
        }

        public bool IsUsed
        {
            get { return _isUsed; }
            set
            {
                if (_isUsed == value)
                    return;
                _isUsed = value;
                OnPropertyChanged("IsUsed");
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                    return;
                _enabled = value;
                OnPropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// Whether the view flags an invalid value while the parameter is disabled.
        /// </summary>
        public bool ValidateOnDisabled
        {
            get { return _validateOnDisabled; }
            set
            {
                if (_validateOnDisabled == value)
                    return;
                _validateOnDisabled = value;
                OnPropertyChanged("ValidateOnDisabled");
            }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                if (_displayName == value)
                    return;
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// Back to unset, holding the default value. Raises "IsSet" only, so nothing recalculates.
        /// </summary>
        public void Reset()
        {
            _value = _defaultValue;
            QPInfo.RawValue = _defaultValue;
            bool wasSet = _isSet;
            _isSet = false;
            Validate();
            if (wasSet)
                OnPropertyChanged("IsSet");
        }

        /// <summary>
        /// Sets the default value as the value.
        /// </summary>
        public void SetToDefault()
        {
            Value = _defaultValue;
        }

        public void SetLimits(double min, double max)
        {
            SetLimits(min, max, QPInfo.AllowZero);
        }

        public void SetLimits(double min, double max, bool allowZero)
        {
            QPInfo.MinValue = min;
            QPInfo.MaxValue = max;
            QPInfo.AllowZero = allowZero;
            Validate();
            OnPropertyChanged("Limits");
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void Validate()
        {
            QPInfo.IsValid = _isSet && QPInfo.IsBetween(_value);
        }
    }
}
