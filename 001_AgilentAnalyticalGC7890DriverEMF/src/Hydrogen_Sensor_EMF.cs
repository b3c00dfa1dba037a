using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Hydrogen_Sensor_EMF
    {
        /// <summary>
        /// The only item for this device; starts at 1.
        /// </summary>
        OnTimeSinceCalibration = 1
    }
}
