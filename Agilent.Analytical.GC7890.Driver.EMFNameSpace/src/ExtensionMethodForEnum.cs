/*
 * Gives each maintenance-related enum a LocalizedString extension that returns the display text
 * for one value, mostly as a plain switch onto EMFNames entries. The device method is the
 * exception. It needs the GC's Identity and asks it for inlet, detector and injector names by
 * position. It also asks EMFUtilityClass which module sits on Bus_1, so its output depends on the
 * instrument being described. The per-category methods for inlet, detector, column, injector,
 * valve, instrument, MS, headspace, bus, gasifier and selector counters take no context and share
 * no state. Every method here returns String.Empty for a value it has no case for.
 */
using System;
using Agilent.Analytical.GC7890;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Names the device a counter belongs to; callers must supply the Identity of the GC in
    /// question.
    /// </summary>
    static class Device_ExtensionMethod
    {
        /// <summary>
        /// The true flag in Obsolete makes any call to this overload a compile error, so it cannot
        /// be used; its body would only forward to the Identity overload with null.
        /// </summary>
        [Obsolete("Uses Is9000()", true)]
        public static String LocalizedString(this Device_Enum dev_id)
        {
            return dev_id.LocalizedString(null);
        }

        /// <summary>
        /// Inlets, detectors and injectors are looked up on thisGC by slot index, with front as 0
        /// and back as 1, and third and fourth detectors as 2 and 3. For example, Back_Detector
        /// becomes thisGC.DetectorNameAt(1). Only those cases and Bus_1 read thisGC; Column3 or
        /// Valve7, for example, never touch it.
        /// </summary>
        public static String LocalizedString(this Device_Enum dev_id, Identity thisGC)
        {
            switch (dev_id)
            {
                case Device_Enum.Front_Inlet:
                    return thisGC.InletNameAt(0);
                case Device_Enum.Back_Inlet:
                    return thisGC.InletNameAt(1);
                case Device_Enum.Front_Detector:
                    return thisGC.DetectorNameAt(0);
                case Device_Enum.Back_Detector:
                    return thisGC.DetectorNameAt(1);
                case Device_Enum.Third_Detector:
                    return thisGC.DetectorNameAt(2);
                case Device_Enum.Fourth_Detector:
                    return thisGC.DetectorNameAt(3);
                // Column and valve numbers are not sent to the Identity; each maps to its own
                // fixed EMFNames entry, Column1 to Column_1 and so on through Valve12.
                case Device_Enum.Column1:
                    return EMFNames.Column_1;
                case Device_Enum.Column2:
                    return EMFNames.Column_2;
                case Device_Enum.Column3:
                    return EMFNames.Column_3;
                case Device_Enum.Column4:
                    return EMFNames.Column_4;
                case Device_Enum.Column5:
                    return EMFNames.Column_5;
                case Device_Enum.Column6:
                    return EMFNames.Column_6;
                case Device_Enum.Valve1:
                    return EMFNames.Valve1;
                case Device_Enum.Valve2:
                    return EMFNames.Valve2;
                case Device_Enum.Valve3:
                    return EMFNames.Valve3;
                case Device_Enum.Valve4:
                    return EMFNames.Valve4;
                case Device_Enum.Valve5:
                    return EMFNames.Valve5;
                case Device_Enum.Valve6:
                    return EMFNames.Valve6;
                case Device_Enum.Valve7:
                    return EMFNames.Valve7;
                case Device_Enum.Valve8:
                    return EMFNames.Valve8;
                case Device_Enum.Valve9:
                    return EMFNames.Valve9;
                case Device_Enum.Valve10:
                    return EMFNames.Valve10;
                case Device_Enum.Valve11:
                    return EMFNames.Valve11;
                case Device_Enum.Valve12:
                    return EMFNames.Valve12;
                // Injectors use their own lookup, InjectorNameAt, with the same indexing of 0 for
                // front and 1 for back.
                case Device_Enum.Front_Injector:
                    return thisGC.InjectorNameAt(0);
                case Device_Enum.Back_Injector:
                    return thisGC.InjectorNameAt(1);
                // These members get names only here; the EMFStringLookup converter returns null
                // for UserDefined, Instrument and Mass_Spec.
                case Device_Enum.UserDefined:
                    return EMFNames.User_defined;
                case Device_Enum.Instrument:
                    return EMFNames.Instrument;
                case Device_Enum.Mass_Spec:
                    return EMFNames.Mass_Spec;
                case Device_Enum.Front_Headspace:
                    return EMFNames.FrontHeadspace;
                case Device_Enum.Back_Headspace:
                    return EMFNames.BackHeadspace;
                // GetBus1Type is asked with the same Identity on every call and nothing is cached
                // here, so the text follows whatever that lookup reports at the time.
                case Device_Enum.Bus_1:
                    {
                        //name of module is determined at run time 
                        switch (EMFUtilityClass.GetBus1Type(thisGC))
                        {
                            case EMFUtilityClass.EBus1.BF_Chip:
                                return EMFNames.BF_Chip;
                            case EMFUtilityClass.EBus1.Inlet_Split_Chip:
                                return EMFNames.Inlet_Split_Chip;
                            // Any EBus1 value other than BF_Chip and Inlet_Split_Chip lands here
                            // and is named Detector_Chip.
                            default:
                                return EMFNames.Detector_Chip;
                        }
                    }
                case Device_Enum.Inlet_Chip:
                    return EMFNames.Inlet_Chip;
                case Device_Enum.Gasifier:
                    return EMFNames.Gasifier;
                case Device_Enum.Selector:
                    return EMFNames.Selector;
                case Device_Enum.Hydrogen_Sensor:
                    return EMFNames.Hydrogen_Sensor;

                // A Device_Enum value with no case, such as one cast from an unknown integer,
                // returns String.Empty; the converter in EMFStringLookup returns null in the same
                // situation.
                default:
                    return String.Empty;
            }
        }
    }


    /// <summary>
    /// Inlet consumable counters: each member maps to the EMFNames entry of nearly the same name,
    /// for example Guard_Chip_Injections to Guard_chip_injections.
    /// </summary>
    static class Inlet_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Inlet_EMF emf)
        {
            switch (emf)
            {
                case Inlet_EMF.ColumnAdapterSilverSeal_Injections:
                    return EMFNames.ColumnAdapterSilverSeal_Injections;
                case Inlet_EMF.GoldSeal_Age:
                    return EMFNames.GoldSeal_Age;
                case Inlet_EMF.GoldSeal_Injections:
                    return EMFNames.GoldSeal_Injections;
                case Inlet_EMF.Inlet_Cryo_Cooling_Cycles:
                    return EMFNames.Inlet_Cryo_Cooling_Cycles;
                case Inlet_EMF.Liner_Age:
                    return EMFNames.Liner_Age;
                case Inlet_EMF.Liner_Injections:
                    return EMFNames.Liner_Injections;
                case Inlet_EMF.Liner_O_Ring_Injections:
                    return EMFNames.Liner_O_Ring_Injections;
                case Inlet_EMF.O_ring_Age:
                    return EMFNames.O_ring_Age;
                case Inlet_EMF.Septum_Injections:
                    return EMFNames.Septum_Injections;
                case Inlet_EMF.Septumless_Head_Injections:
                    return EMFNames.Septumless_Head_Injections;
                case Inlet_EMF.SplitVentTrap_Injections:
                    return EMFNames.SplitVentTrap_Injections;
                case Inlet_EMF.TeflonFerrule_Injections:
                    return EMFNames.TeflonFerrule_Injections;
                case Inlet_EMF.TopWeldmentO_Ring_Injections:
                    return EMFNames.TopWeldmentO_Ring_Injections;
                case Inlet_EMF.Split_Vent_Trap_Age:
                    return EMFNames.Split_Vent_Trap_Age;
                case Inlet_EMF.Top_Weldment_O_Ring_Age:
                    return EMFNames.Top_Weldment_O_Ring_Age;
                case Inlet_EMF.Teflon_Ferrule_Age:
                    return EMFNames.Teflon_Ferrule_Age;
                case Inlet_EMF.Clean_Bottom_Seal_Injections:
                    return EMFNames.Clean_Bottom_Seal_Injections;
                case Inlet_EMF.Guard_Chip_Injections:
                    return EMFNames.Guard_chip_injections;
                case Inlet_EMF.Guard_Chip_Age:
                    return EMFNames.Guard_chip_age;
                default:
                    return String.Empty;
            }
        }
    }
    /// <summary>
    /// Maps detector counters to display text, mostly to the EMFNames entry of the same name.
    /// </summary>
    static class Detector_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Detector_EMF emf)
        {
            switch (emf)
            {
                case Detector_EMF.Bead_BaselineOffset:
                    return EMFNames.Bead_BaselineOffset;
                case Detector_EMF.Bead_BaselineVoltage:
                    return EMFNames.Bead_BaselineVoltage;
                case Detector_EMF.Bead_Injections:
                    return EMFNames.Bead_Injections;
                case Detector_EMF.Bead_IntegralOfCurrent:
                    return EMFNames.Bead_IntegralOfCurrent;
                case Detector_EMF.Bead_On:
                    return EMFNames.Bead_On;
                case Detector_EMF.Ceramics_Injections:
                    return EMFNames.Ceramics_Injections;
                case Detector_EMF.CollectorAssembly_Injections:
                    return EMFNames.CollectorAssembly_Injections;
                case Detector_EMF.Filament_On:
                    return EMFNames.Filament_On;
                case Detector_EMF.Ignitor_Injections:
                    return EMFNames.Ignitor_Injections;
                case Detector_EMF.Ignitor_On:
                    return EMFNames.Ignitor_On;
                case Detector_EMF.InsertLiner_Injections:
                    return EMFNames.InsertLiner_Injections;
                case Detector_EMF.Jet_Injections:
                    return EMFNames.Jet_Injections;
                case Detector_EMF.PhotomultiplierTube_On:
                    return EMFNames.PhotomultiplierTube_On;
                case Detector_EMF.SwitchingSolenoid_On:
                    return EMFNames.SwitchingSolenoid_On;
                case Detector_EMF.TimeSinceWipeTest:
                    return EMFNames.TimeSinceWipeTest;
                // Here the names part ways: the inner ceramic tube is shown with the
                // Upper_Ceramic_Injections text and the outer tube with
                // Concentric_Tube_Injections, so a search by enum member name will not find these
                // entries.
                case Detector_EMF.Inner_Ceramic_Tube_Injections:
                    return EMFNames.Upper_Ceramic_Injections;
                case Detector_EMF.Outer_Ceramic_Tube_Injections:
                    return EMFNames.Concentric_Tube_Injections;
                case Detector_EMF.Quartz_Tube_Injections:
                    return EMFNames.Quartz_Tube_Injections;
                case Detector_EMF.Vacuum_Pump_Oil_Filter:
                    return EMFNames.Vacuum_Pump_Oil_Filter;
                case Detector_EMF.Vacuum_Pump_Oil:
                    return EMFNames.Vacuum_Pump_Oil;
                case Detector_EMF.Gas_Filter_Change:
                    return EMFNames.Gas_Filter_Change;
                case Detector_EMF.Ozone_Destroyer:
                    return EMFNames.Ozone_Destroyer;
                case Detector_EMF.Detector_Tail_Age:
                    return EMFNames.Detector_tail_age;
                case Detector_EMF.Detector_Tail_Injections:
                    return EMFNames.Detector_tail_injections;
              default:
                    return String.Empty;
            }
        }
    }
    /// <summary>
    /// Column counters. Some entries used here, namely On_time, Run_Count, Injections,
    /// Max_applied_temperature and Time_over_Max_temperature, are also returned for Bus_EMF, so
    /// editing one of those texts changes both lists.
    /// </summary>
    static class Column_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Column_EMF emf)
        {
            switch (emf)
            {
                case Column_EMF.Injections:
                    return EMFNames.Injections;
                case Column_EMF.Length:
                    return EMFNames.Length;
                case Column_EMF.Max_applied_temperature:
                    return EMFNames.Max_applied_temperature;
                case Column_EMF.On_time:
                    return EMFNames.On_time;
                case Column_EMF.OvenCycles:
                    return EMFNames.OvenCycles;
                case Column_EMF.Run_Count:
                    return EMFNames.Run_Count;
                case Column_EMF.Time_over_Max_temperature:
                    return EMFNames.Time_over_Max_temperature;
                case Column_EMF.Time_over_programmed_Max:
                    return EMFNames.Time_over_programmed_Max;
                case Column_EMF.Actuations:
                    return EMFNames.Actuations;
                case Column_EMF.Injections_since_last_column_trim:
                    return EMFNames.Injections_since_last_column_trim;
                default:
                    return String.Empty;
            }
        }
    }
    /// <summary>
    /// Injector counters mapped one to one onto EMFNames entries of the same name.
    /// </summary>
    static class Injector_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Injector_EMF emf)
        {
            switch (emf)
            {
                case Injector_EMF.Syringe_Age:
                    return EMFNames.Syringe_Age;
                case Injector_EMF.Syringe_Injections:
                    return EMFNames.Syringe_Injections;
                case Injector_EMF.TotalPlungerMoves:
                    return EMFNames.TotalPlungerMoves;
                case Injector_EMF.Tower_Injections:
                    return EMFNames.Tower_Injections;
                default:
                    return String.Empty;
            }
        }
    }
    /// <summary>
    /// Valve counters; any value outside the three cases gives String.Empty.
    /// </summary>
    static class Valve_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Valve_EMF emf)
        {
            switch (emf)
            {
                case Valve_EMF.Rotor_Activations:
                    return EMFNames.Rotor_Activations;
                case Valve_EMF.Solenoid_Activations:
                    return EMFNames.Solenoid_Activations;
                case Valve_EMF.Valve_Max_Temperature:
                    return EMFNames.Valve_Max_Temperature;
                default:
                    return String.Empty;
            }
        }
    }
    /// <summary>
    /// Instrument-wide counters; Disk_Usage maps to the Disk_usage entry, and the rest map to
    /// entries spelled the same as the member.
    /// </summary>
    static class Instrument_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Instrument_EMF emf)
        {
            switch (emf)
            {
                case Instrument_EMF.Gas_Filter_Maintenance_age:
                    return EMFNames.Gas_Filter_Maintenance_age;
                case Instrument_EMF.Instrument_On_Time:
                    return EMFNames.Instrument_On_Time;
                case Instrument_EMF.Instrument_Run_Count:
                    return EMFNames.Instrument_Run_Count;
                case Instrument_EMF.Disk_Usage:
                    return EMFNames.Disk_usage;
                case Instrument_EMF.Instrument_Run_Time:
                    return EMFNames.Instrument_Run_Time;
                default:
                    return String.Empty;
            }
        }
    }
    /// <summary>
    /// MS_EMF counters mapped one to one onto EMFNames entries of the same name.
    /// </summary>
    static class MS_EMF_ExtensionMethod
    {
        public static String LocalizedString(this MS_EMF emf)
        {
            switch (emf)
            {
                case MS_EMF.EMV_at_Last_Tune:
                    return EMFNames.EMV_at_Last_Tune;
                case MS_EMF.Filament_1_Change:
                    return EMFNames.Filament_1_Change;
                case MS_EMF.Filament_2_Change:
                    return EMFNames.Filament_2_Change;
                case MS_EMF.Pump_maintenance:
                    return EMFNames.Pump_maintenance;
                case MS_EMF.Time_since_Source_claned:
                    return EMFNames.Time_since_Source_claned;
                default:
                    return String.Empty;
            }
        }
    }
    /// <summary>
    /// Headspace counters whose EMFNames entries are spelled differently from the members; for
    /// example, Six_Port_Rotor_Cycles reads Six_port_rotarcycles and Gripper_Calib reads
    /// Gripper_calibration. Search by the entry shown here when changing text.
    /// </summary>
    static class Headspace_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Headspace_EMF emf)
        {
            switch (emf)
            {
                case Headspace_EMF.Headspace_On_Time:
                    return EMFNames.Headspace_on_time;
                case Headspace_EMF.Headspace_Run_Count:
                    return EMFNames.Headspace_run_count;
                case Headspace_EMF.Transfer_Line_Cycles:
                    return EMFNames.Transferline_cycles;
                case Headspace_EMF.Probe_Cycles:
                    return EMFNames.Probecycles;
                case Headspace_EMF.Vent_Valve_Cycles:
                    return EMFNames.Vent_valve_cycles;
                case Headspace_EMF.Six_Port_Rotor_Cycles:
                    return EMFNames.Six_port_rotarcycles;
                case Headspace_EMF.Six_Port_Valve_Cycles:
                    return EMFNames.Six_port_valvecycles;
                case Headspace_EMF.Sample_Loop_Cycles:
                    return EMFNames.Sample_loop_cycle;
                case Headspace_EMF.Vent_Tubing_Cycles:
                    return EMFNames.Vent_tubing_cycles;
                case Headspace_EMF.Gripper_Pad_Cycles:
                    return EMFNames.Gripper_pad_cycles;
                case Headspace_EMF.Gripper_Calib:
                    return EMFNames.Gripper_calibration;
                default:
                    return String.Empty;
            }
        }
    }
    /// <summary>
    /// Bus module counters reuse the column entries rather than having their own; for example,
    /// Maximum_Applied_Temperature shows Max_applied_temperature, the same text as
    /// Column_EMF.Max_applied_temperature.
    /// </summary>
    static class Bus_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Bus_EMF emf)
        {
            switch (emf)
            {
                case Bus_EMF.On_Time:
                    return EMFNames.On_time;
                case Bus_EMF.Run_Count:
                    return EMFNames.Run_Count;
                case Bus_EMF.Injections:
                    return EMFNames.Injections;
                case Bus_EMF.Maximum_Applied_Temperature:
                    return EMFNames.Max_applied_temperature;
                case Bus_EMF.Time_Over_Maximum_temperature:
                    return EMFNames.Time_over_Max_temperature;

                default:
                    return String.Empty;
            }
        }
    }

    /// <summary>
    /// Gasifier counters for the vaporizer and transfer line, each mapped to the EMFNames entry of
    /// the same name.
    /// </summary>
    static class Gasifier_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Gasifier_EMF emf)
        {
            switch (emf)
            {
                case Gasifier_EMF.Vaporizer_OnTime:
                    return EMFNames.Vaporizer_OnTime;
                case Gasifier_EMF.TransferLine_OnTime:
                    return EMFNames.TransferLine_OnTime;
                case Gasifier_EMF.Vaporizer_MaxAppliedTemp:
                    return EMFNames.Vaporizer_MaxAppliedTemp;
                case Gasifier_EMF.TransferLine_MaxAppliedTemp:
                    return EMFNames.TransferLine_MaxAppliedTemp;
                default:
                    return String.Empty;
            }
        }
    }

    /// <summary>
    /// Has no cases: every Selector_EMF value, known or not, gives String.Empty, so selector
    /// counters show no name.
    /// </summary>
    static class Selector_EMF_ExtensionMethod
    {
        public static String LocalizedString(this Selector_EMF emf)
        {
            return String.Empty;
        }
    }
}
