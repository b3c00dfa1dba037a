using System;
using System.Collections;
using System.ComponentModel;

namespace CFTCalculators
{
    /// <summary>
    /// Defines a non-intrusive alternative to INotifyDataErrorInfo
    ///     that can be used to display warnings in the view.
    /// </summary>
    public interface INotifyDataWarningInfo
    {
        /// <summary>
        /// Mirrors INotifyDataErrorInfo. WarningsChanged reuses DataErrorsChangedEventArgs to name
        /// the property.
        /// </summary>
        bool HasWarnings { get; }
        event EventHandler<DataErrorsChangedEventArgs> WarningsChanged;
        IEnumerable GetWarnings(string propertyName);
    }
}
