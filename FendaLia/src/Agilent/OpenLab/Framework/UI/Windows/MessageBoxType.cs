using System;

namespace Agilent.OpenLab.Framework.UI.Windows {
    /// <summary>
    /// Type of the message box to define the used icon and its title.
    /// </summary>
    public enum MessageBoxType {
        /// <summary>
        /// Display a <i>Notification</i>.
        /// </summary>
        Notification,
        /// <summary>
        /// Display a <i>Confirmation</i>.
        /// </summary>
        Confirmation,
        /// <summary>
        /// Display a <i>Critical Confirmation</i>.
        /// </summary>
        CriticalConfirmation,
        /// <summary>
        /// Display a <i>Warning</i>.
        /// </summary>
        Warning,
        /// <summary>
        /// Display an <i>Error</i>.
        /// </summary>
        Error,
        /// <summary>
        /// Display a plain message, without an icon.
        /// </summary>
        Default
    }
}
