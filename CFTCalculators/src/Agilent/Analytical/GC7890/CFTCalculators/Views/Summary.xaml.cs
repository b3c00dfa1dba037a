using System.Windows.Controls;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.ViewModels;

namespace Agilent.Analytical.GC7890.CFTCalculators.Views
{
    /// <summary>
    /// The last wizard step: the calculated setup, the plumbing diagram (ucPlumbingDiagram, which
    /// CFTPrinting renders into the printed report) and the recommended consumables.
    /// </summary>
    public partial class Summary : UserControl
    {
        public Summary(SplitterFlowDataModel model)
        {
            this.InitializeComponent();
            this.DataContext = new SummaryViewModel(model);
            // As on the overview step, the diagram binds to the configuration model.
            this.ucPlumbingDiagram.DataContext = model.ConfigurationData;
        }
    }
}
