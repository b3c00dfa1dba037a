using System.Collections.ObjectModel;
using System.Linq;

namespace Agilent.OpenLab.Framework.UI.Common.Controls.Workflow
{
    /// <summary>
    /// The phases of a workflow in the order they were added. Activating a phase deselects every
    /// other one and selects it, which runs the phase's command.
    /// </summary>
    public class WorkflowNavigatorViewModel : NotifyObject, IWorkflowNavigatorViewModel
    {
        private readonly ObservableCollection<IWorkflowPhaseViewModel> phases = new ObservableCollection<IWorkflowPhaseViewModel>();

        private bool agGCSingleLine;

        public WorkflowNavigatorViewModel()
        {
            this.WorkflowPhases = new ReadOnlyObservableCollection<IWorkflowPhaseViewModel>(this.phases);
        }

        public bool AutoHideSinglePhaseWorkflowNavigator { get; set; }

        public bool HideHeaderControl { get; set; }

        public bool StretchPhasesProportionally { get; set; }

        public bool HideHeaderTitleSeparator { get; set; }

        /// <summary>
        /// When set, the navigator shows all phases in one line.
        /// </summary>
        public bool AgGCSingleLine
        {
            get { return this.agGCSingleLine; }
            set { this.SetPropertyValue(ref this.agGCSingleLine, value); }
        }

        public string Tag { get; set; }

        public ReadOnlyCollection<IWorkflowPhaseViewModel> WorkflowPhases { get; private set; }

        /// <summary>
        /// Appends the phase; it becomes the last one.
        /// </summary>
        public void AddPhase(WorkflowPhaseViewModel phase)
        {
            var last = this.phases.LastOrDefault() as WorkflowPhaseViewModel;
            if (last != null)
            {
                last.IsLast = false;
            }
            phase.IsFirst = this.phases.Count == 0;
            phase.IsLast = true;
            this.phases.Add(phase);
        }

        public void ActivateFirstPhase()
        {
            if (this.phases.Count > 0)
            {
                this.ActivatePhase(this.phases[0]);
            }
        }

        public void ActivatePhase(IWorkflowPhaseViewModel workflowPhaseToBeActivated)
        {
            foreach (var phase in this.phases.Where(p => p != workflowPhaseToBeActivated))
            {
                phase.IsSelected = false;
            }
            workflowPhaseToBeActivated.IsSelected = true;
        }
    }
}
