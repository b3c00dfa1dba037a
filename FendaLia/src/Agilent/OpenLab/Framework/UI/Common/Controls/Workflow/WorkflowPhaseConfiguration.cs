namespace Agilent.OpenLab.Framework.UI.Common.Controls.Workflow
{
    /// <summary>
    /// The values behind one WorkflowPhaseViewModel, kept together so a whole configuration can be
    /// swapped at once. A new configuration is disabled and has no status.
    /// </summary>
    public class WorkflowPhaseConfiguration
    {
        public string Caption { get; set; }

        public bool IsEnabled { get; set; }

        public string SecondCaption { get; set; }

        public WorkflowPhaseStatus Status { get; set; }

        public string Tooltip { get; set; }
    }
}
