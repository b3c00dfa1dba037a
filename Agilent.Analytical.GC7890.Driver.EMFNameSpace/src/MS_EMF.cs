/*
 * Numbers the MS EMF items: pump, filament, source and tune values.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum MS_EMF
    {
        Pump_maintenance = 1,
        Filament_1_Change = 2,
        Filament_2_Change = 3,
        Time_since_Source_claned = 4,
        EMV_at_Last_Tune = 5
    }
}
