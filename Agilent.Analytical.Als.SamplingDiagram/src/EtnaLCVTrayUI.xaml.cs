/*
 * A WPF user control for a vial tray whose layout comes from its XAML. It implements IVialHolderUI
 * by passing each vial state request, with this control as the holder, to
 * DiagramUtility.SetVialStates and returning that call's result.
 */
using Agilent.Analytical.Als.SamplingDiagram;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Agilent.Analytical.Als.SamplingDiagram
{
    /// <summary>
    /// Interaction logic for EtnaLCVTrayUI.xaml
    /// </summary>
    public partial class EtnaLCVTrayUI : UserControl, IVialHolderUI
    {
        #region Constructors

        public EtnaLCVTrayUI()
        {
            InitializeComponent();
        }

        #endregion

        #region IVialHolderUI Implementations

        public bool SetVialStates(string vialNum, Brush vialColor, bool setErrorState, bool setWarningState, bool setBlink, bool setDrawLines, bool setShadow, string tooltipText, bool isExhausted)
        {
            return DiagramUtility.SetVialStates(vialNum, vialColor, setErrorState, setWarningState, setBlink, setDrawLines, setShadow, tooltipText, isExhausted, this);
        }

        public bool SetVialColorTooltip(string vialNum, Brush vialColor, string tooltipText)
        {
            return true;
        }

        #endregion
    }
}
