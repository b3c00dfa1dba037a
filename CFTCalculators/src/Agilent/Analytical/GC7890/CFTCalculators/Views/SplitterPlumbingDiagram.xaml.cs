/*
 * Hosts the splitter plumbing diagram markup; its code only initializes the component.
 */
using System.Windows.Controls;

namespace Agilent.Analytical.GC7890.CFTCalculators.Views
{
    /// <summary>
	/// SplitterPlumbingDiagram.xaml 的交互逻辑
	/// </summary>
    public partial class SplitterPlumbingDiagram : UserControl
    {
        public SplitterPlumbingDiagram()
        {
            this.InitializeComponent();
        }
    }
}
