/*
 * A WPF user control that implements IVialHolderUI for the transfer turret layout in its XAML.
 * Both calls forward every argument, plus this control as the target, to DiagramUtility and return
 * its boolean result unchanged. How unknown or null vial numbers are handled is left to that
 * helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Agilent.Analytical.Als.SamplingDiagram
{
    /// <summary>
    /// Interaction logic for TransferTurretUI.xaml
    /// </summary>
    public partial class TransferTurretUI : UserControl, IVialHolderUI
    {
        public TransferTurretUI()
        {
            InitializeComponent();
        }

        public bool SetVialColorTooltip(string vialNum, Brush vialColor, string tooltipText)
        {
            return DiagramUtility.SetVialColorTooltip(vialNum, vialColor, tooltipText, this);
        }

        /// <summary>
        /// The arguments are forwarded in declaration order, and the control itself is added last.
        /// Several neighbouring flags share the bool type, so a reordering here would compile
        /// silently.
        /// </summary>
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
            return DiagramUtility.SetVialStates(vialNum, vialColor, setErrorState, setWarningState,
                                                setBlink, setDrawLines, setShadow, tooltipText,
                                                isExhausted, this);
        }
    }
}
