using Agilent.Analytical.GC7890.CFTCalculators.Models;
using System.Windows.Controls;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
    /// <summary>
	/// OverviewStep.xaml 的交互逻辑
	/// </summary>
    public partial class OverviewStep : UserControl
	{
        public OverviewStep(ConfigurationDataModel model)
        {
            this.InitializeComponent();
            // Insert code required on object creation below this point.
            this.DataContext = new OverviewStepViewModel(model);
            // The plumbing diagram binds to the raw model, not to the OverviewStepViewModel used
            // by the rest of the step.
            this.ucPlumbingDiagram.DataContext = model;
        }
    }
}
