/*
 * Numbers the EMF counters kept per column, using explicit codes.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Column_EMF
    {
        Injections = 1,
        OvenCycles = 2,
        Length = 3,
        /// <summary>
        /// Code 14 is declared out of order, and codes 10 to 13 are left unassigned.
        /// </summary>
        Injections_since_last_column_trim = 14,
        Run_Count = 4,
        Time_over_programmed_Max = 5,
        Time_over_Max_temperature = 6,
        Max_applied_temperature = 7,
        On_time = 8,
        Actuations = 9
    }
}
