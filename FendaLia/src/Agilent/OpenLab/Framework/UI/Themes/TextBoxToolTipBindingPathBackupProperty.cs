/*
 * Registers an attached string property that holds the source property name of a tooltip binding
 * removed during a validation error. TextBoxBehavior rebuilds a binding from this path once the
 * error clears. The empty default means no binding is waiting to be restored, and both accessors
 * throw for a null element.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Agilent.OpenLab.Framework.UI.Themes
{
    public static class TextBoxToolTipBindingPathBackupProperty
    {
        public static void SetAgGCToolTipBindingPathBackup(UIElement element, string value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(AgGCToolTipBindingPathBackupProperty, value);
        }

        public static string GetAgGCToolTipBindingPathBackup(UIElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            return (string)element.GetValue(AgGCToolTipBindingPathBackupProperty);
        }

        public static readonly DependencyProperty AgGCToolTipBindingPathBackupProperty =
            DependencyProperty.RegisterAttached("AgGCToolTipBindingPathBackup", typeof(string), typeof(TextBox), new PropertyMetadata(string.Empty));
    }
}
