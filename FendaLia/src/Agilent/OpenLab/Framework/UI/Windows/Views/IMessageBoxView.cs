using Agilent.OpenLab.Framework.UI.Windows.ViewModels;

namespace Agilent.OpenLab.Framework.UI.Windows.Views {
    /// <summary>
    /// Defines the contract for a view that will present a message box to a user.
    /// </summary>
    internal interface IMessageBoxView {
        /// <summary>
        /// Gets or sets the data context to which this view will bind its controls
        /// </summary>
        IMessageBoxViewModel Model { get; set; }
    }
}
