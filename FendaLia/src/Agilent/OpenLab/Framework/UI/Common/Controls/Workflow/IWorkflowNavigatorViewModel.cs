using System.Collections.ObjectModel;

namespace Agilent.OpenLab.Framework.UI.Common.Controls.Workflow
{
    /// <summary>
    /// Contract for a navigator showing an ordered, read-only list of phases that can be activated.
    /// </summary>
    public interface IWorkflowNavigatorViewModel
    {
        /// <summary>
        /// When set, a navigator with only one phase may be hidden.
        /// </summary>
        bool AutoHideSinglePhaseWorkflowNavigator { get; set; }

        bool HideHeaderControl { get; set; }

        bool StretchPhasesProportionally { get; set; }

        bool AgGCSingleLine { get; set; }
        /// <summary>
        /// Get string to be used within UI automation tags.
        /// Represent the (single) workflow control view model.
        /// </summary>
        string Tag { get; }

        ReadOnlyCollection<IWorkflowPhaseViewModel> WorkflowPhases { get; }

        bool HideHeaderTitleSeparator { get; set; }

        /// <summary>
        /// Activates the first entry of WorkflowPhases.
        /// </summary>
        void ActivateFirstPhase();

        void ActivatePhase(IWorkflowPhaseViewModel workflowPhaseToBeActivated);
    }
}
