#region Using directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Agilent.OpenLab.Framework.Common.Utilities;

#endregion
namespace Agilent.OpenLab.Framework.UI.Common
{
    /// <summary>
    ///   NotifyObject
    /// </summary>
    public abstract class NotifyObject : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether [throw on invalid property name].
        /// </summary>
        protected virtual Boolean ThrowOnInvalidPropertyName { get; private set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Warns the developer if this object does not have
        /// a public property with the specified name. This 
        /// method does not exist in a Release build.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(String propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (String.IsNullOrEmpty(propertyName)) { return; }
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                String msg = "Invalid property name: " + propertyName;
                // When ThrowOnInvalidPropertyName is false, an unknown name passes silently; calls
                // to this method are removed entirely from non-DEBUG builds.
                if (ThrowOnInvalidPropertyName) { throw new ArgumentException(msg); }
            }        
        }

        #endregion //Public Methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="E:PropertyChanged" /> event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void OnPropertyChanged(String propertyName)
        {
            // A local copy avoids calling a handler list that became null after the check.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        /// <summary>
        /// Raises the property changed event for the specified property
        /// Method will raise the PropertyChanged event for the property specified in the lambda expression.
        /// It provides a structured way to raise the PropertyChanged event that avoids using a property name string 
        /// value, which is not type-safe and can fail silently if a property is renamed.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="expression">
        /// The lambda expression used to specify the property for the raise event.
        /// <para>
        /// Usage: OnPropertyChanged(() => PropertyName);
        /// </para>
        /// </param>
        /// <exception cref="ArgumentNullException"></exception>
        protected void OnPropertyChanged<T>(Expression<Func<T>> expression)
        {
            expression = ParamValidator.CheckNotNull(expression, "expression");

            // The body must be a plain member access such as () => Name; a method call or any
            // other shape makes this cast throw InvalidCastException. Fields are accepted too,
            // since only Member.Name is read.
            MemberExpression memberExpression = (MemberExpression)expression.Body;
            string propertyName = memberExpression.Member.Name;

            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Sets the value of a read-write property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="storage">Reference to a property with both getter and setter.</param>
        /// <param name="value">Desired value for the property.</param>
        /// <param name="action">Invoke code after value has changed. Code can reference value.</param>
        /// <param name="propertyName">Name of the property used to notify listeners.</param>
        /// <returns> True if the value was changed, false if the existing value matched the
        /// desired value.</returns>
        protected Boolean SetProperty<T>(ref T storage, T value, Action<T> action = null, [CallerMemberName] string propertyName = null)
        {
            // When propertyName is omitted, the compiler fills in the calling member's name, so
            // this must be called from the property's own setter for the event to name that
            // property.
            return this.SetPropertyValueInternal(ref storage, value, null, action, propertyName);
        }

        /// <summary>
        /// Sets the value of a read-write property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="storage">Reference to a property with both getter and setter.</param>
        /// <param name="value">Desired value for the property.</param>
        /// <param name="beforeValueChangeAction">Invoke code before value has changed. Code can reference storage.</param>
        /// <param name="afterValueChangedAction">Invoke code after value has changed. Code can reference value.</param>
        /// <param name="propertyName">Name of the property used to notify listeners.</param>
        /// <returns> True if the value was changed, false if the existing value matched the
        /// desired value.</returns>
        protected Boolean SetProperty<T>(ref T storage, T value, Action<T> beforeValueChangeAction, Action<T> afterValueChangedAction, [CallerMemberName] string propertyName = null)
        {
            return this.SetPropertyValueInternal(ref storage, value, beforeValueChangeAction, afterValueChangedAction, propertyName);
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="storage">The storage.</param>
        /// <param name="value">The value.</param>
        /// <param name="action">The action.</param>
        /// <param name="propertyName">Name of the property.</param>
        protected void SetPropertyValue<T>(ref T storage, T value, Action<T> action = null, [CallerMemberName] string propertyName = null)
        {
            // Same as SetProperty, but the changed/unchanged result is discarded.
            this.SetPropertyValueInternal<T>(ref storage, value, null, action, propertyName);
        }

        #endregion //INotifyPropertyChanged

        #region Private

        /// <summary>
        /// Sets the property value internal.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="storage">The storage.</param>
        /// <param name="value">The value.</param>
        /// <param name="beforeValueChangeAction">The before value change action.</param>
        /// <param name="afterValueChangedAction">The after value changed action.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        private Boolean SetPropertyValueInternal<T>(ref T storage, T value, Action<T> beforeValueChangeAction, 
            Action<T> afterValueChangedAction, string propertyName = null)
        {
            // Object.Equals compares by value and treats two nulls as equal, so re-assigning an
            // equal value returns false without running either action or raising the event.
            if (Object.Equals(storage, value))
            {
                return false;
            }

            // The before-action runs while storage still holds the old value, so it receives the
            // previous value.
            if (beforeValueChangeAction != null)
            {
                beforeValueChangeAction(storage);
            }

            storage = value;

            // The after-action runs before the event is raised, so listeners already see its side
            // effects.
            if (afterValueChangedAction != null)
            {
                afterValueChangedAction(value);
            }

            // Copying the delegate to a local keeps the null check and the call on the same
            // instance even if a handler is removed on another thread in between.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                // WPF treats a null or empty name as "all properties changed".
                handler(this, new PropertyChangedEventArgs(propertyName));
            }

            return true;
        }

        #endregion //Private
    }
}
