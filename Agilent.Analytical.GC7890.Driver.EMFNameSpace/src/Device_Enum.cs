/*
 * Lists the devices that carry EMF counters, and attaches a type converter so that values are
 * shown through EMFStringLookup.
 */
using System.ComponentModel;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Component-model consumers such as property grids convert these values through
    /// EMFStringLookup rather than through raw member names.
    /// </summary>
    [TypeConverter(typeof(EMFStringLookup))]
    public enum Device_Enum
    {
        /// <summary>
        /// Zero stands for no device, which is also the default value of an unset field of this
        /// type.
        /// </summary>
        Nothing = 0,
        Front_Inlet = 1,
        Back_Inlet = 2,
        Front_Detector = 3,
        Back_Detector = 4,
        Third_Detector = 5,
        Fourth_Detector = 6,
        Valve1 = 7,
        Valve2 = 8,
        Valve3 = 9,
        Valve4 = 10,
        Valve5 = 11,
        Valve6 = 12,
        Valve7 = 13,
        Valve8 = 14,
        Valve9 = 15,
        Valve10 = 16,
        Valve11 = 17,
        Valve12 = 18,
        Front_Injector = 19,
        Back_Injector = 20,
        Column1 = 21,
        Column2 = 22,
        Column3 = 23,
        Column4 = 24,
        Column5 = 25,
        Column6 = 26,
        UserDefined = 27,
        Mass_Spec = 28,
        Instrument = 29,
        Front_Headspace = 30,
        Back_Headspace = 31,
        Bus_1 = 32,
        Inlet_Chip = 33,
        Gasifier = 34,
        Selector = 35,
        /// <summary>
        /// Codes 36 to 39 are unassigned, so this code does not follow Selector by one.
        /// </summary>
        Hydrogen_Sensor = 40,
        /// <summary>
        /// This is the highest code, one above Hydrogen_Sensor.
        /// </summary>
        Max_EMF_Device = 41
    }
}
