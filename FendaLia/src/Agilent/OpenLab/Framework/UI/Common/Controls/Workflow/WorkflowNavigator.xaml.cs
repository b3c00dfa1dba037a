using System.Windows.Controls;

namespace Agilent.OpenLab.Framework.UI.Common.Controls.Workflow
{
    /// <summary>
    /// Shows the phases of a WorkflowNavigatorViewModel (its DataContext) as buttons in a row.
    /// </summary>
    public partial class WorkflowNavigator : UserControl
    {
        public WorkflowNavigator()
        {
            this.InitializeComponent();
        }
    }
}
