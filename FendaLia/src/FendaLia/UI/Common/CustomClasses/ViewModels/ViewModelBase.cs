using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace FendaLia.UI.Common.CustomClasses.ViewModels
{
    /// <summary>
    /// Base of the view models: property change notification, and errors kept per property name
    /// for INotifyDataErrorInfo. Other error sources can be aggregated: while a source has errors,
    /// this view model holds one line under the name the source was added with.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        private readonly Dictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();

        private readonly Dictionary<INotifyDataErrorInfo, string> _errorSources = new Dictionary<INotifyDataErrorInfo, string>();

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// The errors per property name; no key is kept with an empty list. Every change raises
        /// PropertyChanged("Errors"), so views can bind to it.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, List<string>> Errors
        {
            get { return _errors; }
        }

        public bool HasErrors
        {
            get { return _errors.Any(); }
        }

        /// <summary>
        /// The stored list of the property, or a new empty list for a property without errors.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            List<string> errors;
            if (propertyName != null && _errors.TryGetValue(propertyName, out errors))
            {
                return errors;
            }
            return new List<string>();
        }

        /// <summary>
        /// Adds the error unless the property already holds the same text. Only an added error is
        /// notified, so a handler of ErrorsChanged may add the errors it checks for again.
        /// </summary>
        public void AddError(string propertyName, string error)
        {
            if (!_errors.ContainsKey(propertyName))
            {
                _errors[propertyName] = new List<string>();
            }
            if (!_errors[propertyName].Contains(error))
            {
                _errors[propertyName].Add(error);
                RaiseErrorsChanged(propertyName);
            }
        }

        /// <summary>
        /// Replaces all errors of the property with this one.
        /// </summary>
        public void AddOnlyError(string propertyName, string error)
        {
            _errors.Remove(propertyName);
            AddError(propertyName, error);
        }

        public void RemoveError(string propertyName, string error)
        {
            if (_errors.ContainsKey(propertyName) && _errors[propertyName].Remove(error))
            {
                if (_errors[propertyName].Count == 0)
                {
                    _errors.Remove(propertyName);
                }
                RaiseErrorsChanged(propertyName);
            }
        }

        public void ClearErrors(string propertyName)
        {
            if (_errors.Remove(propertyName))
            {
                RaiseErrorsChanged(propertyName);
            }
        }

        /// <summary>
        /// Follows the errors of the source under sourceName. A source added twice keeps its first
        /// name and is followed once.
        /// </summary>
        public void AddToErrorAggregator(INotifyDataErrorInfo errorSource, string sourceName)
        {
            if (!_errorSources.ContainsKey(errorSource))
            {
                _errorSources.Add(errorSource, sourceName);
                errorSource.ErrorsChanged += ErrorSource_ErrorsChanged;
            }
            if (errorSource.HasErrors)
            {
                ErrorSource_ErrorsChanged(errorSource, new DataErrorsChangedEventArgs(string.Empty));
            }
        }

        /// <summary>
        /// Stops following the source and drops the line it had caused.
        /// </summary>
        public void RemoveFromErrorAggregator(INotifyDataErrorInfo errorSource)
        {
            errorSource.ErrorsChanged -= ErrorSource_ErrorsChanged;
            string sourceName;
            if (_errorSources.TryGetValue(errorSource, out sourceName))
            {
                _errorSources.Remove(errorSource);
                ClearErrors(sourceName);
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void ErrorSource_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            var source = (INotifyDataErrorInfo)sender;
            string sourceName = _errorSources[source];
            if (source.HasErrors)
            {
                _errors[sourceName] = new List<string> { "Error with " + sourceName };
                RaiseErrorsChanged(sourceName);
            }
            else
            {
                ClearErrors(sourceName);
            }
        }

        private void RaiseErrorsChanged(string propertyName)
        {
            OnPropertyChanged("Errors");
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }
    }
}
