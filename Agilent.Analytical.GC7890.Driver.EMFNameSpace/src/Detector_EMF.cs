/*
 * Numbers the detector EMF counters, covering parts of several detector kinds in one list with
 * codes 1 through 25 and no gaps.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public enum Detector_EMF
    {
        /// <summary>
        /// Each code is explicit, so reordering or inserting members does not shift existing
        /// values.
        /// </summary>
        CollectorAssembly_Injections = 1,
        Jet_Injections = 2,
        Ignitor_On = 3,
        SwitchingSolenoid_On = 4,
        Filament_On = 5,
        InsertLiner_Injections = 6,
        TimeSinceWipeTest = 7,
        Bead_Injections = 8,
        Ceramics_Injections = 9,
        Bead_BaselineOffset = 10,
        Bead_BaselineVoltage = 11,
        Bead_IntegralOfCurrent = 12,
        Bead_On = 13,
        Ignitor_Injections = 14,
        PhotomultiplierTube_On = 15,
        Inner_Ceramic_Tube_Injections = 16,
        Outer_Ceramic_Tube_Injections = 17,
        Quartz_Tube_Injections = 18,
        Vacuum_Pump_Oil_Filter = 19,
        Vacuum_Pump_Oil = 20,
        Gas_Filter_Change = 21,
        Ozone_Destroyer = 22,
        Detector_Tail_Injections = 23,
        Detector_Tail_Age = 24,
        Applied_Bead_Current = 25
    }
}
