/*
 * A WPF user control that implements IVialHolderUI without acting on any vial. Both update methods
 * ignore their arguments and report success, so a caller treating it as a vial holder sees every
 * update accepted. The control's look comes only from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Agilent.Analytical.Als.SamplingDiagram
{
    /// <summary>
    /// Interaction logic for BaseTurret.xaml
    /// </summary>
    public partial class BaseTurret : UserControl, IVialHolderUI
    {
        public BaseTurret()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns true for any vial number, including null or empty, and changes nothing on
        /// screen.
        /// </summary>
        public bool SetVialColorTooltip(string vialNum, Brush vialColor, string tooltipText)
        {
            return true;
        }
        /// <summary>
        /// Returns true even when an error, warning or exhausted state is requested, so callers get
        /// no signal that the state was not shown.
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
            return true;
        }
    }
}
