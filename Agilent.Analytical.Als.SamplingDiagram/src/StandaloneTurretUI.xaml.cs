/*
 * A WPF user control that gives the standalone turret layout declared in its XAML the
 * IVialHolderUI vial-update calls. Each call is handed unchanged to the shared DiagramUtility
 * helper together with this control, and the helper's boolean result goes straight back to the
 * caller.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Agilent.Analytical.Als.SamplingDiagram
{
    /// <summary>
    /// Interaction logic for StandaloneTurretUI.xaml
    /// </summary>
    public partial class StandaloneTurretUI : UserControl, IVialHolderUI
    {
        public StandaloneTurretUI()
        {
            // Builds the child elements declared in the XAML, so they exist before this control is
            // passed to the helper.
            InitializeComponent();
        }
        public bool SetVialColorTooltip(string vialNum, Brush vialColor, string tooltipText)
        {
            return DiagramUtility.SetVialColorTooltip(vialNum, vialColor, tooltipText, this);
        }
        public bool SetVialStates(string vialNum,
                                              Brush vialColor,
                                              bool setErrorState,
                                              bool setWarningState,
                                              bool setBlink,
                                              bool setDrawLines,
                                              bool setShadow,
                                              string tooltipText,
                                              bool isExhausted)
        {
            // The argument order must match DiagramUtility.SetVialStates exactly, because the
            // seven adjacent flags are all bool and a swapped pair would still compile.
            return DiagramUtility.SetVialStates(vialNum, vialColor, setErrorState, setWarningState,
                                                setBlink, setDrawLines, setShadow, tooltipText,
                                                isExhausted, this);
        }
    }
}
