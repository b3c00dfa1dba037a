using System.ComponentModel;

namespace Agilent.OpenLab.Framework.UI.Common.Controls.Workflow
{
    /// <summary>
    /// Raises property change notifications so the navigator redraws a phase when its caption,
    /// state or status changes.
    /// </summary>
    public interface IWorkflowPhaseViewModel : INotifyPropertyChanged
    {
        string Caption { get; set; }

        bool IsEnabled { get; set; }

        /// <summary>
        /// In WorkflowPhaseViewModel, setting this to true also runs the phase command.
        /// </summary>
        bool IsSelected { get; set; }

        WorkflowPhaseStatus Status { get; set; }

        /// <summary>
        /// Get string to be used within UI automation tags.
        /// Represent the action this workflow phase triggers when being set slected (or triggered in any other way).
        /// </summary>
        string Tag { get; }

        string Tooltip { get; set; }
    }
}
