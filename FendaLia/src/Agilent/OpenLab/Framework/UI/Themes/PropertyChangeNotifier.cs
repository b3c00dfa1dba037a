using System;
using System.ComponentModel;
using System.Windows;

namespace Agilent.OpenLab.Framework.UI.Themes
{
    /// <summary>
    /// Watches one dependency property of one object and raises ValueChanged, with that object as
    /// the sender, whenever the property's value changes.
    /// </summary>
    public sealed class PropertyChangeNotifier
    {
        public PropertyChangeNotifier(DependencyObject propertySource, DependencyProperty property)
        {
            DependencyPropertyDescriptor.FromProperty(property, propertySource.GetType())
                .AddValueChanged(propertySource, (sender, e) => this.ValueChanged?.Invoke(sender, e));
        }

        public event EventHandler ValueChanged;
    }
}
