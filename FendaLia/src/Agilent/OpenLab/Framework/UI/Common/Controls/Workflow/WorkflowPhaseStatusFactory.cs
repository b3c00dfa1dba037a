/*
 * Builds WorkflowPhaseStatus values for four phase states, each pairing one of four fixed colors
 * with an optional tooltip. The colors are created once in static readonly fields, so every call
 * for the same state uses the same Color value.
 */
using System.Windows.Media;

namespace Agilent.OpenLab.Framework.UI.Common.Controls.Workflow
{
    public static class WorkflowPhaseStatusFactory
    {
        private static readonly Color StatusColorError = Color.FromRgb(252, 82, 54);

        private static readonly Color StatusColorNotCompleted = Color.FromRgb(255, 186, 0);

        private static readonly Color StatusColorNotStarted = Color.FromRgb(193, 198, 200);

        private static readonly Color StatusColorOk = Color.FromRgb(117, 195, 53);

        /// <summary>
        /// The tooltip is null when omitted, and each call returns a new status object, so callers
        /// never share an instance.
        /// </summary>
        public static WorkflowPhaseStatus CreateErrorStatus(string tooltip = null) =>
            new WorkflowPhaseStatus(StatusColorError, tooltip);

        public static WorkflowPhaseStatus CreateNotCompletedStatus(string tooltip = null) =>
            new WorkflowPhaseStatus(StatusColorNotCompleted, tooltip);

        public static WorkflowPhaseStatus CreateNotStartedStatus(string tooltip = null) =>
            new WorkflowPhaseStatus(StatusColorNotStarted, tooltip);

        public static WorkflowPhaseStatus CreateOkStatus(string tooltip = null) =>
            new WorkflowPhaseStatus(StatusColorOk, tooltip);
    }
}
