/*
 * Marks whether a pressure is absolute or gauge relative.
 */
using System.Windows.Forms;

namespace SolventVentCalculator
{
    public enum PressureBase
    {
        Absolute,
        Gauge
    }
}
