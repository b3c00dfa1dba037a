using System.Windows.Media;

namespace Agilent.OpenLab.Framework.UI.Common.Controls.Workflow
{
    /// <summary>
    /// The state a workflow phase shows: a colour and an optional tooltip. WorkflowPhaseStatusFactory
    /// hands out one per state (error, not completed, not started, ok).
    /// </summary>
    public class WorkflowPhaseStatus
    {
        public WorkflowPhaseStatus(Color color, string tooltip)
        {
            this.Color = color;
            this.Tooltip = tooltip;
        }

        public Color Color { get; private set; }

        public string Tooltip { get; private set; }
    }
}
