/*
 * Numbers the hydrogen sensor EMF items: calibration on time and motor rotations.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Hydrogen_Sensor_EMF
    {
        /// <summary>
        /// Items start at 1.
        /// </summary>
        OnTimeSinceCalibration = 1,
        MotorRotations = 2
    }
}
