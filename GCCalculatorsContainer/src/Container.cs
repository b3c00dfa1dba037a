/*
 * Shows one calculator per window, picked by the Calculator setter: it clears the form's controls
 * and builds new content. The CFT entry hooks Load to run the WPF set-up and then close the form.
 * A key in Calculators builds its control from the factory. Any other value builds a chooser that
 * lists every factory key plus CFT and opens each pick in a new owned Container. The title comes
 * from the "Title_" resource for the calculator, and the window size comes from the content.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GCCalculatorsContainer.Properties;

namespace GCCalculatorsContainer
{
    /// <summary>
    /// The program's window. It shows the calculator named by Calculator; None shows a chooser,
    /// which opens each chosen calculator in a Container of its own.
    /// </summary>
    public class Container : Form
    {
        /// <summary>The calculators the container can show, with their titles.</summary>
        internal static readonly Dictionary<CalculatorEnum, Func<Control>> Calculators = new Dictionary<CalculatorEnum, Func<Control>>
        {
            { CalculatorEnum.VaporVolume, () => new GC_Calculator_Tools.VaporCalc { IsStandAlone = true } },
            { CalculatorEnum.MethodTranslator, () => new GC_Calculator_Tools.MethodTranslator() },
            { CalculatorEnum.PressureFlow, () => new GC_Calculator_Tools.PressureFlowCalc() },
            { CalculatorEnum.ElimRate, () => new SolventVentCalculator.SolventVentCalc() },
        };

        private CalculatorEnum calculator;

        public Container()
        {
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Segoe UI", 9F);
        }

        public CalculatorEnum Calculator
        {
            get { return calculator; }
            set
            {
                calculator = value;
                // Clearing first means that setting Calculator again replaces the shown content
                // instead of adding to it.
                Controls.Clear();
                Control content;
                Func<Control> create;
                if (value == CalculatorEnum.CFT)
                {
                    // The CFT set-up is a sequence of WPF windows: shown once this container is up,
                    // which then closes.
                    Load += (s, e) => { CftCalculator.Show(this); Close(); };
                    // An empty Control stands in so that the title, sizing and docking steps below
                    // run the same for every case.
                    content = new Control();
                }
                else if (Calculators.TryGetValue(value, out create))
                    content = create();
                else
                {
                    // CFT has no factory in Calculators, so it is appended to the chooser's list
                    // by hand.
                    var chooser = new CalculatorChooser(new List<CalculatorEnum>(Calculators.Keys) { CalculatorEnum.CFT });
                    chooser.CalculatorChosen += (s, e) =>
                    {
                        if (e.Calculator == CalculatorEnum.CFT)
                            CftCalculator.Show(this);
                        else
                            new Container { Calculator = e.Calculator, Owner = this }.Show();
                    };
                    content = chooser;
                }
                Text = Title(calculator);
                // The size is taken before docking. Fill docking afterwards makes the content
                // follow the window, so the window starts at the content's own size.
                ClientSize = content.Size;
                content.Dock = DockStyle.Fill;
                Controls.Add(content);
            }
        }

        /// <summary>The control the container shows.</summary>
        public Control Content
        {
            get { return Controls.Count > 0 ? Controls[0] : null; }
        }

        internal static string Title(CalculatorEnum calculator)
        {
            // The key is the enum member's name, so every CalculatorEnum member needs a "Title_"
            // resource entry; a key without an entry gives null.
            return Resources.ResourceManager.GetString("Title_" + calculator, Resources.Culture);
        }
    }

    /// <summary>A button for each calculator; a click raises CalculatorChosen.</summary>
    public class CalculatorChooser : UserControl
    {
        public event EventHandler<CalculatorEventArgs> CalculatorChosen;

        public CalculatorChooser(IEnumerable<CalculatorEnum> calculators)
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
            foreach (CalculatorEnum c in calculators)
            {
                var button = new Button { Text = GCCalculatorsContainer.Container.Title(c), Tag = c, Size = new Size(260, 32) };
                // The button's Tag carries its calculator, which is read back from the sender when
                // it is clicked.
                button.Click += (s, e) => CalculatorChosen?.Invoke(this, new CalculatorEventArgs((CalculatorEnum)((Button)s).Tag));
                buttons.Controls.Add(button);
            }
            Controls.Add(buttons);
            // The height allows 24 for the panel's top and bottom padding plus 38 for each 32-high
            // button with its margins. With five buttons that is 24 + 190 = 214.
            Size = new Size(290, 24 + 38 * buttons.Controls.Count);
        }
    }
}
