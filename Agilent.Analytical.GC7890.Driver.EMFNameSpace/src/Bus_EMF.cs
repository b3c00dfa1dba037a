/*
 * Numbers the EMF counters kept for a bus device, starting at 1.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Bus_EMF
    {
        Injections = 1,
        Run_Count = 2,
        Time_Over_Maximum_temperature = 3,
        Maximum_Applied_Temperature = 4,
        On_Time = 5
    }
}
