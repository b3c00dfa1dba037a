/*
 * Tests the GCCalculatorsContainer program: an argument that selects no calculator prints the
 * usage text, and the chooser's buttons each open a calculator in a Container form owned by the
 * main one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GC_Calculator_Tools;
using GCCalculatorsContainer;
using SolventVentCalculator;
using Xunit;

namespace GC.Tests.Calculators
{
    [Collection("WinForms")]
    public class ContainerTests
    {
        [Fact]
        public void BadArgumentPrintsAndShowsTheUsage()
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured and then restored in finally, even when the entry point
            // throws.
            Console.SetOut(output);
            try
            {
                // Invokes the assembly's Main with "7", which is not among the numbers in the
                // usage list, while Ui.Answering supplies "OK".
                Ui.Answering("OK", () => typeof(Container).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "7" } }));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("GCCalculatorsContainer.exe [calculator] [culture]", output.ToString());
            Assert.Contains("3 = pressure/flow", output.ToString());
        }

        [Fact]
        public void ChooserOpensEachCalculator()
        {
            // CalculatorEnum.None makes the main window show the chooser instead of a calculator.
            using (var main = new Container { Calculator = CalculatorEnum.None })
            {
                main.Show();
                var chooser = Assert.IsType<CalculatorChooser>(main.Content);
                var buttons = chooser.Controls[0].Controls.Cast<Button>().ToList();
                Assert.Contains(buttons, b => (CalculatorEnum)b.Tag == CalculatorEnum.CFT);
                // The CFT set-up is WPF (modal windows, a message under Mono): not clicked here.
                foreach (Button b in buttons.Where(b => (CalculatorEnum)b.Tag != CalculatorEnum.CFT))
                    b.PerformClick();
                // ToDictionary throws on a repeated key, so each button must open a different
                // calculator.
                var shown = main.OwnedForms.Cast<Container>().ToDictionary(c => c.Calculator, c => c.Content.GetType());
                Assert.Equal(typeof(VaporCalc), shown[CalculatorEnum.VaporVolume]);
                Assert.Equal(typeof(PressureFlowCalc), shown[CalculatorEnum.PressureFlow]);
                Assert.Equal(typeof(SolventVentCalc), shown[CalculatorEnum.ElimRate]);
                Assert.Equal("Pressure/flow calculator", main.OwnedForms.Cast<Container>().First(c => c.Calculator == CalculatorEnum.PressureFlow).Text);
                // The owned forms are disposed here because disposing the main form is left to the
                // using block.
                foreach (Form f in main.OwnedForms)
                    f.Dispose();
            }
        }
    }
}
