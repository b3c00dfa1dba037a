using System.Windows.Media;

namespace Agilent.Analytical.Als.SamplingDiagram
{
    /// <summary>
    /// A diagram that holds vials (a turret, a tray or one of its sub-trays). The dashboard sets a
    /// vial's colour, tooltip and drawing states through it by vial number or vial name; each
    /// method returns false when the holder has no such vial.
    /// </summary>
    public interface IVialHolderUI
    {
        bool SetVialColorTooltip(string vialNum, Brush vialColor, string tooltipText);

        bool SetVialStates(string vialNum, Brush vialColor, bool setErrorState, bool setWarningState,
            bool setBlink, bool setDrawLines, bool setShadow, string tooltipText, bool isExhausted);
    }
}
