/*
 * Adds an attached boolean behavior to TextBox that hides the tooltip while the box has a
 * validation error and restores it once the error clears. Turning the behavior on subscribes the
 * box to its TextChanged and Loaded events. Each of those events re-evaluates the tooltip. While
 * there is an error, a data-bound tooltip is saved as its source property name and a plain string
 * tooltip is saved as its text, each in its own backup attached property, and the tooltip is then
 * cleared. Without an error, the saved binding path wins over the saved text. The backups are not
 * reset after a restore, so each later check without an error applies them again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Agilent.OpenLab.Framework.UI.Themes
{
    public static class TextBoxBehavior
    {
        /// <summary>
        /// The value defaults to false, as set in the registration metadata.
        /// </summary>
        public static bool GetAgGCAutoHideToolTipOnValidationError(TextBox textBox)
        {
            if (textBox == null)
            {
                throw new ArgumentNullException("textBox");
            }

            return (bool)textBox.GetValue(AgGCAutoHideToolTipOnValidationErrorProperty);
        }

        public static void SetAgGCAutoHideToolTipOnValidationError(TextBox textBox, bool value)
        {
            if (textBox == null)
            {
                throw new ArgumentNullException("textBox");
            }

            textBox.SetValue(AgGCAutoHideToolTipOnValidationErrorProperty, value);
        }

        /// <summary>
        /// WPF raises this callback only when the value really changes, so setting true twice does
        /// not subscribe the handlers twice. Targets that are not a TextBox are ignored.
        /// </summary>
        private static void OnAutoHideToolTipOnValidationErrorChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs e)
        {
            TextBox textBox = depObj as TextBox;
            if (textBox == null)
            {
                return;
            }

            if (!(e.NewValue is bool))
            {
                return;
            }

            if ((bool)e.NewValue)
            {
                textBox.TextChanged += OnTextChanged;
                textBox.Loaded += OnLoaded;
            }
            else
            {
                textBox.TextChanged -= OnTextChanged;
                textBox.Loaded -= OnLoaded;
            }
        }

        private static void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            // OriginalSource is used instead of sender. A source that is not a TextBox becomes
            // null, and UpdateToolTip ignores null.
            TextBox textBox = e.OriginalSource as TextBox;
            UpdateToolTip(textBox);
        }

        private static void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            TextBox textBox = e.OriginalSource as TextBox;
            UpdateToolTip(textBox);
        }

        /// <summary>
        /// Example: a TextBox has ToolTip "Enter a value" and validation fails. The text goes into
        /// the string backup and ToolTip is cleared. On the next TextChanged without an error,
        /// ToolTip is set back to "Enter a value".
        /// </summary>
        private static void UpdateToolTip(TextBox textBox)
        {
            if (textBox == null)
            {
                return;
            }

            if (Validation.GetHasError(textBox))
            {
                // A binding is checked before the string tooltip. The return below means a bound
                // tooltip never also fills the string backup.
                var bindingExpression = BindingOperations.GetBindingExpression(textBox, FrameworkElement.ToolTipProperty);
                if (bindingExpression != null)
                {
                    // if the error tip is being data bound save off the path and clear the binding
                    textBox.SetValue(TextBoxToolTipBindingPathBackupProperty.AgGCToolTipBindingPathBackupProperty, bindingExpression.ResolvedSourcePropertyName);
                    textBox.ClearValue(FrameworkElement.ToolTipProperty);
                    return;
                }

                // Only a non-bound tooltip that is a string is backed up; other tooltip content
                // is left in place.
                var text = textBox.ToolTip as string;
                if (!string.IsNullOrEmpty(text))
                {
                    textBox.SetValue(TextBoxToolTipBackupProperty.AgGCToolTipBackupProperty, text);
                    textBox.ClearValue(FrameworkElement.ToolTipProperty);
                }
            }
            else
            {
                var toolTipBindingPath = (string)textBox.GetValue(TextBoxToolTipBindingPathBackupProperty.AgGCToolTipBindingPathBackupProperty);
                // The saved binding path is restored before the string backup. If both are set,
                // the binding path is used.
                if (!string.IsNullOrEmpty(toolTipBindingPath))
                {
                    // The new binding carries only the saved path and takes its source from the
                    // DataContext at the moment of restoring.
                    var b = new System.Windows.Data.Binding(toolTipBindingPath) { Source = textBox.DataContext };
                    textBox.SetBinding(FrameworkElement.ToolTipProperty, b);
                    return;
                }

                var toolTip = (string)textBox.GetValue(TextBoxToolTipBackupProperty.AgGCToolTipBackupProperty);
                if (!string.IsNullOrEmpty(toolTip))
                {
                    textBox.ToolTip = toolTip;
                }
            }
        }

        // When using a View Markup there is a complexity, you should call to OnAutoHideToolTipOnValidationErrorChanged when
        // the View's Loaded event is raised. UIPropertyMetadata as 4th parameter solve this issue:
        // http://stackoverflow.com/questions/20717315/strange-behaviour-using-custom-attached-dependency-property-and-component/20717699#20717699
        public static readonly DependencyProperty AgGCAutoHideToolTipOnValidationErrorProperty =
            DependencyProperty.RegisterAttached(
                "AgGCAutoHideToolTipOnValidationError",
                typeof(bool),
                typeof(TextBoxBehavior),
                new UIPropertyMetadata(false, new PropertyChangedCallback(OnAutoHideToolTipOnValidationErrorChanged)));
    }
}
