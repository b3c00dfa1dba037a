using System;

namespace Agilent.OpenLab.Framework.UI.Windows.ViewModels
{
    /// <summary>
    /// DialogResult is nullable, but Close only ever stores true or false.
    /// </summary>
    public class DialogResultEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the DialogResult.
        /// </summary>
        public bool? DialogResult
        {
            get;
            set;
        }
    }
}
