/*
 * Numbers instrument-wide EMF items such as on time, run count and disk usage.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Instrument_EMF
    {
        Instrument_On_Time = 1,
        Instrument_Run_Count = 2,
        Gas_Filter_Maintenance_age = 3,
        Disk_Usage = 4,
        Instrument_Run_Time = 5
    }
}
