/*
 * Registers an attached string property that holds a TextBox's plain-text tooltip while a
 * validation error hides it. Its default is an empty string, which the restore logic treats as
 * having nothing to restore. Both accessors throw ArgumentNullException for a null element.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Agilent.OpenLab.Framework.UI.Themes
{
    public static class TextBoxToolTipBackupProperty
    {
        public static void SetAgGCToolTipBackup(UIElement element, string value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            element.SetValue(AgGCToolTipBackupProperty, value);
        }

        public static string GetAgGCToolTipBackup(UIElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            return (string)element.GetValue(AgGCToolTipBackupProperty);
        }

        /// <summary>
        /// The owner type given here is TextBox, but the accessors accept any UIElement.
        /// </summary>
        public static readonly DependencyProperty AgGCToolTipBackupProperty =
            DependencyProperty.RegisterAttached("AgGCToolTipBackup", typeof(string), typeof(TextBox), new PropertyMetadata(string.Empty));
    }
}
