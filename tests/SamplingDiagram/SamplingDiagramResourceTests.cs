using System.Drawing;
using System.Reflection;
using System.Resources;
using Xunit;

namespace GC.Tests.SamplingDiagram
{
    // DiagramUtility and the diagrams do not load under Mono (their fields are WPF brushes), so
    // only the resources that a vial in error or warning state and a priority tray read are checked.
    public class SamplingDiagramResourceTests
    {
        [Fact]
        public void ErrorAndWarningIconsAndPriorityTextLoadUnderTheDesignerBaseName()
        {
            var rm = new ResourceManager("Agilent.Analytical.Als.SamplingDiagram.Resources.Resources",
                Assembly.Load("Agilent.Analytical.Als.SamplingDiagram"));
            Assert.IsType<Icon>(rm.GetObject("Error"));
            Assert.IsType<Icon>(rm.GetObject("Warning"));
            Assert.Equal("Priority", rm.GetString("Priority"));
        }
    }
}
