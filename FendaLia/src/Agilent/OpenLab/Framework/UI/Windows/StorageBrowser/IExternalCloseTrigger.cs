using System;

namespace Agilent.OpenLab.Framework.UI.Windows.StorageBrowser {
    /// <summary>
    /// Implementations of this interface provide a trigger to close the attached message box by the message box presenter.
    /// </summary>
    public interface IExternalCloseTrigger : IDisposable {
        /// <summary>
        /// Will be raised when a external close request was detected. This event is used to close
        /// the attached message box.
        /// </summary>
        event EventHandler<CloseRequestEventArgs> CloseRequested;
    }
}
