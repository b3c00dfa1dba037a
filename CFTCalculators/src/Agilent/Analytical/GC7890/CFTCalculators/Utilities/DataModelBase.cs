using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using CFTCalculators;

namespace Agilent.Analytical.GC7890.CFTCalculators.Utilities
{
    /// <summary>
    /// Base Data Model class that implements the INotifyPropertyChanged and INotifyDataWarningInfo interfaces.
    /// It also include some helper methods to be used by its derived Data Model classes.
    /// </summary>
    public class DataModelBase : INotifyPropertyChanged, INotifyDataWarningInfo
    {
        /// <summary>
        /// General event that captures occurrences of change to a property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method to change the value of a field if the new value is different from its currennt value.
        /// NOTE: Any derived Data Model should use this method instead of returning a new value.
        /// </summary>
        /// <typeparam name="T">Type of argument.</typeparam>
        /// <param name="field">Field holding the data to be set.</param>
        /// <param name="value">New value for the field.</param>
        /// <param name="name">Property name associated to the field (automatically pass by the runtime).</param>
        /// <returns>True if can be set a property with new value; false otherwise.</returns>
        protected bool SetProperty<T>(
            ref T field, T value, [CallerMemberName] string name = null)
        {
            bool isSet = false;
            // Equal values change nothing and raise no event; the result tells the caller whether
            // the field changed.
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                // Raised after the assignment so handlers read the new value.
                this.OnPropertyChanged(name);
                isSet = true;
            }
            return isSet;
        }

        /// <summary>
        /// Method to tell that a property has changed in a Data Model.
        /// </summary>
        /// <param name="name">Property name that has changed.</param>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Gets a dictionary holding a collection of warnings for its property names.
        /// NOTE: Any derived class using this property should use it carefully since is was not defined to override it.
        /// </summary>
        public Dictionary<string, List<string>> Warnings
        {
            get
            {
                // Returns the stored dictionary itself, so changes made through it raise no
                // notification and can leave empty lists behind.
                return _warnings;
            }
        }

        /// <summary>
        /// Gets a flag to indicate whether this Data Model has any warnings.
        /// </summary>
        public bool HasWarnings
        {
            get
            {
                // Relies on the rule that no key is kept with an empty list.
                return _warnings.Any();
            }
        }

        /// <summary>
        /// The event is raised when the warnings have changed for a property of the Data Model.
        /// This event supports INotifyDataWarningInfo.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> WarningsChanged;

        /// <summary>
        /// Gets the warnings for respective property.
        /// NOTE: Even though it returns an IEnumerable type, it is not supposed to make modifications over this method.
        /// If necessary, use the implemented warnings-related methods instead.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>List of warnings.</returns>
        public IEnumerable GetWarnings(string propertyName)
        {
            // An unknown name gives a new empty list that is not stored. A known name gives the
            // stored list itself, so changes made through it raise no notification.
            if (_warnings.ContainsKey(propertyName) == false)
            {
                return new List<string>();
            }
            return _warnings[propertyName];
        }

        /// <summary>
        /// Method to add a new warning to the respective property (property name).
        /// </summary>
        /// <param name="propertyName">Name of the property to be added.</param>
        /// <param name="warning">Warning to be added.</param>
        public void AddWarning(string propertyName, string warning)
        {
            if (_warnings.ContainsKey(propertyName) == false)
            {
                // create a list entry in the warnings dictionary for the new property
                _warnings[propertyName] = new List<string>();
            }

            // Duplicate text is ignored, but both notifications below are still raised.
            if (_warnings[propertyName].Contains(warning) == false)
            {
                _warnings[propertyName].Add(warning);
            }

            this.OnPropertyChanged("Warnings"); // notify change
            this.WarningsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Method to add a new warning (only) to the respective property (property name), i.e.
        /// it removes any other (previous) warnings for this property name.
        /// </summary>
        /// <param name="propertyName">Name of the property to be added.</param>
        /// <param name="warning">Warning to be added.</param>
        public void AddOnlyWarning(string propertyName, string warning)
        {
            if (_warnings.ContainsKey(propertyName))
            {
                // The old list is removed without notifying, so AddWarning raises the only
                // notifications.
                _warnings.Remove(propertyName);
            }
            this.AddWarning(propertyName, warning);
        }

        /// <summary>
        /// Method to remove the selected warning from the respective property (property name).
        /// </summary>
        /// <param name="propertyName">Name of the property to be removed.</param>
        /// <param name="warning">Warning to be removed.</param>
        public void RemoveWarning(string propertyName, string warning)
        {
            if (_warnings.ContainsKey(propertyName) &&
                (_warnings[propertyName].Remove(warning) == true))
            {
                // Empty lists are removed so that HasWarnings, which counts keys, stays true only
                // while some warning exists.
                if (_warnings[propertyName].Count == 0)
                {
                    _warnings.Remove(propertyName);
                }

                this.OnPropertyChanged("Warnings"); // notify change
                this.WarningsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Method to clear all warnings for the select property (property name).
        /// </summary>
        /// <param name="propertyName">Name of the property to be cleared.</param>
        public void ClearWarnings(string propertyName)
        {
            if (_warnings.ContainsKey(propertyName))
            {
                _warnings.Remove(propertyName);

                this.OnPropertyChanged("Warnings"); // notify change
                this.WarningsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Method to aggregate the given warning source to this Data Model.
        /// </summary>
        /// <param name="warningSource">Source of warnings.</param>
        /// <param name="sourceName">Given name.</param>
        public void AddToWarningAggregator(INotifyDataWarningInfo warningSource, string sourceName)
        {
            // Adding the same model again keeps its first name and does not attach the handler
            // twice, so each change is handled once.
            if (!_warningSources.ContainsKey(warningSource))
            {
                _warningSources.Add(warningSource, sourceName);
                warningSource.WarningsChanged += this.WarningSource_WarningsChanged;
            }

            // A model that already has warnings raises no event when added, so its summary is
            // built now.
            if (warningSource.HasWarnings)
            {
                // make sure the aggregated warnings are updated
                this.WarningSource_WarningsChanged(warningSource, new DataErrorsChangedEventArgs(string.Empty));
            }
        }

        /// <summary>
        /// Method to remove the given warning source from the warning aggregator.
        /// </summary>
        /// <param name="warningSource">Source of warnings.</param>
        public void RemoveFromWarningAggregator(INotifyDataWarningInfo warningSource)
        {
            // The name must still be looked up before the entry is removed below. Detaching a
            // handler that was never attached does nothing, and removing a missing key does not
            // throw.
            warningSource.WarningsChanged -= this.WarningSource_WarningsChanged;

            // If the watched model has no warnings, the handler has already cleared its summary,
            // so there is nothing to clear.
            if (warningSource.HasWarnings && _warningSources.ContainsKey(warningSource))
            {
                this.ClearWarnings(_warningSources[warningSource]);
            }

            _warningSources.Remove(warningSource);
        }

        /// <summary>
        /// Method to update the aggregated warnings (based on Data Model warning source).
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">Event args associated with this change.</param>
        private void WarningSource_WarningsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            // Each watched model's summary lives in the same warnings dictionary, keyed by the
            // name given when it was added, so a name equal to a real property name shares that
            // property's entry.
            string propertyName = _warningSources[sender as INotifyDataWarningInfo];
            if ((sender as INotifyDataWarningInfo).HasWarnings)
            {
                // The entry is replaced, not appended to, so a model with any number of warnings
                // gives exactly one line; a model named "Column" gives "Warning with Column".
                _warnings[propertyName] = new List<string>{"Warning with " + propertyName };
                this.OnPropertyChanged("Warnings"); // notify change
                this.WarningsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
            }
            else
            {
                // ClearWarnings notifies only when an entry exists, so a model that never had
                // warnings causes no notification here.
                this.ClearWarnings(propertyName); // notify is caught in the ClearWarnings method
            }
        }

        /// <summary>
        /// Dictionary holding the list of warnings per each Data Model property. A property warning
        /// is characterized by its property name and, optionally, it may hold its value.
        /// </summary>
        private Dictionary<string, List<string>> _warnings = new Dictionary<string, List<string>>();

        /// <summary>
        /// Dictionary holding the aggregated warning sources and the names given to them.
        /// </summary>
        private Dictionary<INotifyDataWarningInfo, string> _warningSources = new Dictionary<INotifyDataWarningInfo, string>();
    }
}
