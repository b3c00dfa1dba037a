using Agilent.OpenLab.Framework.UI.Windows.StorageBrowser;
using FendaLia.CustomClasses;
using System;
using System.Windows;

namespace Agilent.OpenLab.Framework.UI.Windows.ViewModels {
    /// <summary>
    /// Contract for a message box dialog: one button context per possible button, with close and
    /// move requested through events.
    /// </summary>
    public interface IMessageBoxViewModel {
        #region events
        /// <summary>
        /// Raised to ask the hosting view to close the dialog.
        /// </summary>
        event EventHandler RequestClose;

        /// <summary>
        /// Raised to ask the hosting view to move the window, for example while dragging.
        /// </summary>
        event EventHandler RequestMove;
        #endregion
        #region properties
        ButtonDataContext CancelCommand { get; }

        ButtonDataContext CloseCommand { get; }

        ButtonDataContext CopyCommand { get; }
        /// <summary>
        /// Command for moving the message box by dragging. Only the xaml part of the internal button binds to this property.
        /// </summary>
        ButtonDataContext DragMoveCommand { get; }

        string Message { get; }

        /// <summary>
        /// Selects which of the button commands are shown.
        /// </summary>
        MessageBoxButton MessageBoxButtons { get; }

        /// <summary>
        /// Records which button ended the dialog.
        /// </summary>
        MessageBoxResult MessageBoxResult { get; }

        string MessageDetails { get; }

        ButtonDataContext NoCommand { get; }

        ButtonDataContext OkCommand { get; }

        ButtonDataContext YesCommand { get; }
        /// <summary>
        /// Set this property to adjust the with of all shown buttons.
        /// </summary>
        int ButtonWidth { set; get; }
        /// <summary>
        /// Gets a <see cref="IExternalCloseTrigger"/>, which provides a trigger to
        /// remote close the connected message box. This property is a null-reference,
        /// when no trigger is attached.
        /// </summary>
        IExternalCloseTrigger ExternalCloseTrigger { get; }
        #endregion
    }
}
