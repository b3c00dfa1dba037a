/*
 * Holds the program's shared lookup lists as public static fields, each an i18NEnum built over one
 * enum type, together with several nested enums whose every member has an explicitly written
 * integer value. The static field initializers run once, in textual order, before any field is
 * first read, and a later initializer may read an earlier field, as OffOn reads OnOffIds. The one
 * method, SetAOSignals, builds a string array from SignalModuleIds.Display results and is reached
 * through the AOSignals getter, which caches that array in s_aoSignals. Both members are marked
 * Obsolete with the error flag set, so only other obsolete members can compile against them.
 */
using System;
using System.Collections.Generic;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Central place where all the lists of things are defined.
    /// </summary>
    public static class GCLists
    {
        /// <summary>
        /// Every list in this class except MaintenanceLogLookup is created with the parameterless
        /// constructor. The fields are public and not readonly, so any caller can assign a new
        /// instance, and every later reader sees the replacement rather than the instance built
        /// here.
        /// </summary>
        public static i18NEnum<PneumaticConnectionEnum> ConnectionIds = new i18NEnum<PneumaticConnectionEnum>();
        /// <summary>
        /// Like the neighbouring lists, this one only fixes which enum type it covers. It reads no
        /// other field during initialisation, so its place in the declaration order carries no
        /// dependency.
        /// </summary>
        public static i18NEnum<DeviceTypeID> DeviceTypeIds = new i18NEnum<DeviceTypeID>();
        public static i18NEnum<PressureUnitsEnum> PressureUnits = new i18NEnum<PressureUnitsEnum>();

        // common values
        public static i18NEnum<GasID> GasIds = new i18NEnum<GasID>();
        /// <summary>
        /// SetAOSignals reads this list when it is called, not during type initialisation, so its
        /// position relative to s_aoSignals does not matter. Its Display results for DISP_1 to
        /// DISP_4 are the strings that make up the AOSignals array.
        /// </summary>
        public static i18NEnum<SignalSourceModuleID> SignalModuleIds = new i18NEnum<SignalSourceModuleID>();
        /// <summary>
        /// Module, subsystem and signal identifiers live in three separate enums, each with its own
        /// list. None of these lists reads another, so changing one has no effect on the others.
        /// </summary>
        public static i18NEnum<SignalSourceSubSystemID> SignalSubSystemIds = new i18NEnum<SignalSourceSubSystemID>();
        public static i18NEnum<SignalSourceSignalID> SignalIds = new i18NEnum<SignalSourceSignalID>();
        /// <summary>
        /// The valve type list is independent of the valve-related codes in the nested enums below;
        /// nothing here links ValveType values to those numbers.
        /// </summary>
        public static i18NEnum<ValveType> ValveTypeIds = new i18NEnum<ValveType>();
        /// <summary>
        /// Cache behind AOSignals. Null means the array has not been built yet, so the next get
        /// calls SetAOSignals. Setting the property back to null forces a rebuild on the following
        /// read. An empty array is not null and is returned as it is, without a rebuild.
        /// </summary>
        private static string[] s_aoSignals = null;
        /// <summary>
        /// With the error flag true, any use of AOSignals from code that is not itself marked
        /// Obsolete fails to compile. The C# compiler skips this diagnostic inside obsolete
        /// members, which is what lets SetAOSignals assign to the property.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static string[] AOSignals
        {
            // Builds on first read. If the cache is null, SetAOSignals fills it through the
            // setter, and the cached array is then returned. Every caller receives the same array
            // instance, so changing one of its elements is seen by all later readers.
            get
            {
                // SetAOSignals assigns a ToArray result, which is never null, so on this path the
                // field is non-null when the return line runs.
                if (s_aoSignals == null) SetAOSignals();
                return s_aoSignals;
            }
            // Stores the given reference without copying, so the caller and the cache share one
            // array. A null value is accepted and causes a rebuild on the next get.
            set { s_aoSignals = value; }
        }
        /// <summary>
        /// Carries the same error-level Obsolete mark as the property, so only obsolete members,
        /// such as the AOSignals getter, can call it.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        private static void SetAOSignals()
        {
            // The list always receives DISP_1 and DISP_2 first, then DISP_3 and DISP_4 when the
            // model check passes. Index 0 of the resulting array therefore always holds DISP_1's
            // display text.
            List<string> aoSignalsList = new List<string>();
            aoSignalsList.Add(SignalModuleIds.Display(SignalSourceModuleID.DISP_1));
            aoSignalsList.Add(SignalModuleIds.Display(SignalSourceModuleID.DISP_2));
            // Worked cases: when both Utility checks return false, the array gets four entries,
            // DISP_1 to DISP_4. When either check returns true, it gets two, DISP_1 and DISP_2.
            // The checks are evaluated only when the array is built, so the cached result keeps
            // that length until the cache is cleared.
            if (!Utility.Is7820() && !Utility.Is9000())
            {
                //GC7820 does not support the AO4 and AO5 signals
                aoSignalsList.Add(SignalModuleIds.Display(SignalSourceModuleID.DISP_3));
                aoSignalsList.Add(SignalModuleIds.Display(SignalSourceModuleID.DISP_4));
            }
            // Writes through the property setter rather than to the field directly. The setter
            // stores the array in s_aoSignals, and that is what stops the getter from building it
            // again.
            AOSignals = aoSignalsList.ToArray();
        }
        /// <summary>
        /// Values start at 1, so 0, the default of an unassigned DetectorFlows field or variable,
        /// matches no named member. Code that casts integers to this type should expect 1 to 4.
        /// </summary>
        public enum DetectorFlows { FUEL = 1, UTILITY = 2, MAKEUP = 3, GAS4 = 4}
        /// <summary>
        /// Built over the nested DetectorFlows enum declared just above, unlike most lists here,
        /// which use types from outside this class.
        /// </summary>
        public static i18NEnum<DetectorFlows> DetectorFlowIds = new i18NEnum<DetectorFlows>();
        /// <summary>
        /// Must stay above OffOn. Static initializers run in textual order, so moving this field
        /// below OffOn would leave it null when OffOn's initializer calls Display, and the type
        /// initialiser would fail.
        /// </summary>
        public static i18NEnum<OnOffState> OnOffIds = new i18NEnum<OnOffState>();
        /// <summary>
        /// Computed once during type initialisation, not on each read. Index 0 holds OFF's text and
        /// index 1 holds ON's, so a boolean b maps to OffOn[b ? 1 : 0]. Assigning a new OnOffIds
        /// later does not refresh this array.
        /// </summary>
        public static string[] OffOn = { OnOffIds.Display(OnOffState.OFF), OnOffIds.Display(OnOffState.ON) };
        //Used for Hardware notification reporting
        public static i18NEnum<EventType> EventName = new i18NEnum<EventType>();
        /// <summary>
        /// Built over ThermalZoneID. Its contents depend only on that enum and on the i18NEnum
        /// constructor.
        /// </summary>
        public static i18NEnum<ThermalZoneID> TAuxName = new i18NEnum<ThermalZoneID>();
        /// <summary>
        /// Codes run from 0 to 32 with no gaps, so each integer in that range casts to exactly one
        /// member; for example, 9 gives SUBSYSTEM_FRONT_DETECTOR_DVC. A C# enum accepts any int, so
        /// a value outside this range still casts but has no name. Because 0 is SUBSYSTEM_NO_DVC,
        /// that is also what an unassigned field of this type holds.
        /// </summary>
        public enum ExceptionSubsystem
        {
            SUBSYSTEM_NO_DVC = 0,
            SUBSYSTEM_HOST_DVC = 1,
            SUBSYSTEM_EXTERNAL_DVC = 2,
            SUBSYSTEM_INSTRUMENT_DVC = 3,
            SUBSYSTEM_OVEN_DVC = 4,
            SUBSYSTEM_THERMAL_SYSTEM_DVC = 5,
            /// <summary>
            /// Front and back inlets sit next to each other at 6 and 7, front first. The same
            /// front-then-back order is used for detectors at 9 and 10 and for injectors at 29 and
            /// 30.
            /// </summary>
            SUBSYSTEM_FRONT_INLET_DVC = 6,
            SUBSYSTEM_BACK_INLET_DVC = 7,
            SUBSYSTEM_COLUMN_DVC = 8,
            /// <summary>
            /// The four detector slots take 9 to 12 in the order front, back, third, fourth. The
            /// back detector's second signal is placed after them at 13 rather than next to 10.
            /// </summary>
            SUBSYSTEM_FRONT_DETECTOR_DVC = 9,
            SUBSYSTEM_BACK_DETECTOR_DVC = 10,
            SUBSYSTEM_THIRD_DETECTOR_DVC = 11,
            SUBSYSTEM_FOURTH_DETECTOR_DVC = 12,
            SUBSYSTEM_BACK_DETECTOR_2ND_SIG_DVC = 13,
            /// <summary>
            /// EPC aux modules A, B and C take 14 to 16, and PCM A, B and C take 18 to 20. Letter
            /// offset k, with 0 for A, therefore gives 14 + k or 18 + k, and 17 sits between the
            /// two runs as the general EPC aux entry.
            /// </summary>
            SUBSYSTEM_EPC_AUX_MODULE_A_DVC = 14,
            SUBSYSTEM_EPC_AUX_MODULE_B_DVC = 15,
            SUBSYSTEM_EPC_AUX_MODULE_C_DVC = 16,
            SUBSYSTEM_EPC_AUX_DVC = 17,
            SUBSYSTEM_PCM_A_DVC = 18,
            SUBSYSTEM_PCM_B_DVC = 19,
            SUBSYSTEM_PCM_C_DVC = 20,
            SUBSYSTEM_THERMAL_AUX_DVC = 21,
            SUBSYSTEM_VALVE_DVC = 22,
            SUBSYSTEM_SAMPLING_VALVE_DVC = 23,
            SUBSYSTEM_MULTIPOSITION_VALVE_DVC = 24,
            SUBSYSTEM_VALVE_BOX_DVC = 25,
            SUBSYSTEM_METHOD_DVC = 26,
            SUBSYSTEM_SAMPLER_DVC = 27,
            SUBSYSTEM_TRAY_DVC = 28,
            SUBSYSTEM_FRONT_INJECTOR_DVC = 29,
            SUBSYSTEM_BACK_INJECTOR_DVC = 30,
            SUBSYSTEM_CRYO_VALVE_DVC = 31,
            SUBSYSTEM_ADVANCED_COUNTER_DVC = 32
        };
        /// <summary>
        /// Built over the nested ExceptionSubsystem enum above, so its members are those 33 codes.
        /// </summary>
        public static i18NEnum<ExceptionSubsystem> ExceptionSystemIds = new i18NEnum<ExceptionSubsystem>();
        #region All I/O Comm Lists

        /// <summary>
        /// Codes run from 0 to 135 with no gaps. Because every value is written out, reordering the
        /// lines changes nothing, while editing a number changes which name an integer maps to; for
        /// example, 99 currently casts to GC_EXCEPT_REASON_FLAME_FAILURE.
        /// </summary>
        public enum ExceptionReason
        {
            /// <summary>
            /// Ready is 0, so it is the default value of any unassigned ExceptionReason field.
            /// </summary>
            GC_EXCEPT_REASON_RDY = 0,
            GC_EXCEPT_REASON_NOT_RDY = 1,
            GC_EXCEPT_REASON_SETPOINT_CHANGED = 2,
            GC_EXCEPT_REASON_BAD_24V_SUPPLY = 3,
            GC_EXCEPT_REASON_DIAGNOSTIC_MODE = 4,
            GC_EXCEPT_REASON_MISER_MODE_ON = 5,
            GC_EXCEPT_REASON_POWER_FAIL_RECOVER = 6,
            GC_EXCEPT_REASON_TEMPERATURE_NOT_READY = 7,
            GC_EXCEPT_REASON_FLOW_NOT_READY = 8,
            GC_EXCEPT_REASON_FLOW_CAPPED = 9,
            GC_EXCEPT_REASON_PRESSURE_NOT_READY = 10,
            GC_EXCEPT_REASON_PRESSURE_CAPPED = 11,
            GC_EXCEPT_REASON_AUX_PRESSURE_NOT_READY = 12,
            GC_EXCEPT_REASON_SEPTUM_PURGE_NOT_READY = 13,
            GC_EXCEPT_REASON_PULSE = 14,
            GC_EXCEPT_REASON_PURGING = 15,
            GC_EXCEPT_REASON_SOLV_VENT = 16,
            GC_EXCEPT_REASON_VI_FLOW_NOT_READY = 17,
            GC_EXCEPT_REASON_ADJUSTING = 18,
            /// <summary>
            /// Gas-specific reasons come in runs of three, in gas order. GAS1 to GAS3 flow not
            /// ready take 19 to 21, followed by the general GAS form at 22. The flow-off run at 23
            /// to 25 has no general member, so GAS2 is 20 in the first run and 24 in the second.
            /// </summary>
            GC_EXCEPT_REASON_GAS1_FLOW_NOT_READY = 19,
            GC_EXCEPT_REASON_GAS2_FLOW_NOT_READY = 20,
            GC_EXCEPT_REASON_GAS3_FLOW_NOT_READY = 21,
            GC_EXCEPT_REASON_GAS_FLOW_NOT_READY = 22,
            GC_EXCEPT_REASON_GAS1_FLOW_OFF = 23,
            GC_EXCEPT_REASON_GAS2_FLOW_OFF = 24,
            GC_EXCEPT_REASON_GAS3_FLOW_OFF = 25,
            GC_EXCEPT_REASON_IGNITING = 26,
            GC_EXCEPT_REASON_NPD_SLEWING = 27,
            GC_EXCEPT_REASON_TEMPERATURE_TOO_LOW = 28,
            GC_EXCEPT_REASON_EQUIB = 29,
            GC_EXCEPT_REASON_DOOR_OPEN = 30,
            GC_EXCEPT_REASON_GLP_LOG_OVERFLOW = 31,
            GC_EXCEPT_REASON_MEMRY_RESET = 32,
            GC_EXCEPT_REASON_SEQUENCE_ABORTED = 33,
            GC_EXCEPT_REASON_MISSING = 34,
            GC_EXCEPT_REASON_CRYO_CONFLICT = 35,
            GC_EXCEPT_REASON_INJECTOR_INCOMPATIBLE_WITH_INLET = 36,
            GC_EXCEPT_REASON_PURGE_TIME_CONFLICT_CORRECTED = 37,
            GC_EXCEPT_REASON_SAVER_TIME_CONFLICT_CORRECTED = 38,
            GC_EXCEPT_REASON_INITIAL_TIME_CONFLICT_CORRECTED = 39,
            GC_EXCEPT_REASON_BOTTLE_IN_CLAW_ERROR = 40,
            GC_EXCEPT_REASON_CLAW_EMPTY_ERROR = 41,
            GC_EXCEPT_REASON_NO_BARCODE_READER = 42,
            GC_EXCEPT_REASON_NO_TRAY = 43,
            GC_EXCEPT_REASON_R_HOME_ERROR = 44,
            GC_EXCEPT_REASON_RANGE_ERROR = 45,
            GC_EXCEPT_REASON_STOP_KEY_PRESSED = 46,
            GC_EXCEPT_REASON_THETA_HOME_ERROR = 47,
            GC_EXCEPT_REASON_Z_HOME_ERROR = 48,
            GC_EXCEPT_REASON_ERROR_NUMBER = 49,
            GC_EXCEPT_REASON_ALIGNMENT_ERROR = 50,
            GC_EXCEPT_REASON_COMMUNICATIONS_ERROR = 51,
            GC_EXCEPT_REASON_CPU_ERROR = 52,
            GC_EXCEPT_REASON_FAULT = 53,
            GC_EXCEPT_REASON_FAN_FAULT = 54,
            GC_EXCEPT_REASON_INJECTION_ERROR = 55,
            GC_EXCEPT_REASON_NO_TOWR = 56,
            GC_EXCEPT_REASON_PLUNGER_ERROR = 57,
            GC_EXCEPT_REASON_RESET = 58,
            GC_EXCEPT_REASON_SYRINGE_ERROR = 59,
            GC_EXCEPT_REASON_TURRET_ERROR = 60,
            GC_EXCEPT_REASON_DATA_OVERRUN = 61,
            GC_EXCEPT_REASON_DATA_ERROR = 62,
            GC_EXCEPT_REASON_ABNORMAL_BREAK = 63,
            GC_EXCEPT_REASON_AUTO_CAL_FAILED = 64,
            GC_EXCEPT_REASON_OPEN_SENSOR = 65,
            /// <summary>
            /// The SHUTDWN spellings at 66 to 68 and the SHUT_DOWN or SHUT spellings at 129, 131
            /// and 132 are separate members with separate values. Any lookup by name text has to
            /// use the exact spelling.
            /// </summary>
            GC_EXCEPT_REASON_SHUTDWN = 66,
            GC_EXCEPT_REASON_CRYO_SHUTDWN = 67,
            GC_EXCEPT_REASON_THERMAL_SHUTDWN = 68,
            GC_EXCEPT_REASON_FLOW_SHUTDOWN = 69,
            GC_EXCEPT_REASON_FULL_ON_SHUTDOWN = 70,
            GC_EXCEPT_REASON_PRESSURE_SHUTDOWN = 71,
            /// <summary>
            /// Gas pressure shutdowns follow the same gas order at 72 to 74, directly after the
            /// general PRESSURE_SHUTDOWN at 71.
            /// </summary>
            GC_EXCEPT_REASON_GAS1_PRESSURE_SHUTDOWN = 72,
            GC_EXCEPT_REASON_GAS2_PRESSURE_SHUTDOWN = 73,
            GC_EXCEPT_REASON_GAS3_PRESSURE_SHUTDOWN = 74,
            GC_EXCEPT_REASON_ILLEGAL_POSITION = 75,
            GC_EXCEPT_REASON_NOT_SWITCHING = 76,
            GC_EXCEPT_REASON_NON_FATAL_ERROR = 77,
            GC_EXCEPT_REASON_HYDROGEN_SHUTDWN = 78,
            GC_EXCEPT_REASON_INVALID_LINE_SENSE_READING = 79,
            GC_EXCEPT_REASON_INVALID_MULTIPLEXED_ADC_OFFSET = 80,
            /// <summary>
            /// This member name ends with an underscore, and that spelling must be kept wherever it
            /// is referenced by name.
            /// </summary>
            GC_EXCEPT_REASON_NO_DHCP_ = 81,
            GC_EXCEPT_REASON_SMALL_ZONE_OVERCURRENT = 82,
            GC_EXCEPT_REASON_THERML_FAULT = 83,
            GC_EXCEPT_REASON_ZONE_TASK_FAILURE = 84,
            GC_EXCEPT_REASON_ZONE_DRIVE_FAILURE = 85,
            GC_EXCEPT_REASON_FAN_MOTOR_FAILURE = 86,
            GC_EXCEPT_REASON_SENSOR_SHORT = 87,
            GC_EXCEPT_REASON_TOO_COOL = 88,
            GC_EXCEPT_REASON_TOO_HOT = 89,
            GC_EXCEPT_REASON_CONFIGURATION_ERROR = 90,
            GC_EXCEPT_REASON_EEPROM_ERROR = 91,
            GC_EXCEPT_REASON_EXTRA = 92,
            GC_EXCEPT_REASON_SEPTUM_PURGE_FAILURE = 93,
            GC_EXCEPT_REASON_ADJUST_FAILURE = 94,
            GC_EXCEPT_REASON_EPC_CONFIGURATION_ERROR = 95,
            GC_EXCEPT_REASON_EPC_EEPROM_ERROR = 96,
            GC_EXCEPT_REASON_EPC_MISSING = 97,
            GC_EXCEPT_REASON_EPC_WRONG_ID = 98,
            GC_EXCEPT_REASON_FLAME_FAILURE = 99,
            GC_EXCEPT_REASON_TYPE_MISMATCH = 100,
            GC_EXCEPT_REASON_WRONG_TYPE = 101,
            GC_EXCEPT_REASON_WRONG_ID = 102,
            /// <summary>
            /// Signal board codes pair the first and second board on adjacent values: EEPROM errors
            /// at 103 and 104, missing at 105 and 106, wrong ID at 107 and 108.
            /// </summary>
            GC_EXCEPT_REASON_SIGNAL_BOARD_EEPROM_ERROR = 103,
            GC_EXCEPT_REASON_SECOND_SIGNAL_BOARD_EEPROM_ERROR = 104,
            GC_EXCEPT_REASON_SIGNAL_BOARD_MISSING = 105,
            GC_EXCEPT_REASON_SECOND_SIGNAL_BOARD_MISSING = 106,
            GC_EXCEPT_REASON_SIGNAL_BOARD_WRONG_ID = 107,
            GC_EXCEPT_REASON_SECOND_SIGNAL_BOARD_WRONG_ID = 108,
            GC_EXCEPT_REASON_HEATER_MISSING = 109,
            GC_EXCEPT_REASON_SENSOR_MISSING = 110,
            GC_EXCEPT_REASON_XTYPE = 111,
            GC_EXCEPT_REASON_TCD_OPEN_FILAMENT = 112,
            GC_EXCEPT_REASON_TCD_SHORTED_FILAMENT = 113,
            GC_EXCEPT_REASON_BROKEN = 114,
            GC_EXCEPT_REASON_PID_MISMATCH = 115,
            GC_EXCEPT_REASON_CRYO_MISMTCH = 116,
            GC_EXCEPT_REASON_MAX_TEMP_MISMATCH = 117,
            GC_EXCEPT_REASON_MAX_PRESSURE_MISMATCH = 118,
            GC_EXCEPT_REASON_GAS_TYPE_MISMATCH = 119,
            /// <summary>
            /// Type mismatches place the general gas form first at 119 and then GAS1 to GAS3 at 120
            /// to 122. This is the reverse of the flow-not-ready run, where the general form comes
            /// last.
            /// </summary>
            GC_EXCEPT_REASON_GAS1_TYPE_MISMATCH = 120,
            GC_EXCEPT_REASON_GAS2_TYPE_MISMATCH = 121,
            GC_EXCEPT_REASON_GAS3_TYPE_MISMATCH = 122,
            GC_EXCEPT_REASON_PRES_EQUIB_TIME_MISMATCH = 123,
            GC_EXCEPT_REASON_FLOW_EQUIB_TIME_MISMATCH = 124,
            GC_EXCEPT_REASON_MUX_TASK_FAULT = 125,
            GC_EXCEPT_REASON_DEVICE_NOT_READY = 126,
            GC_EXCEPT_REASON_EQUILIBRATING = 127,
            GC_EXCEPT_REASON_FLOW_OFF = 128,
            GC_EXCEPT_REASON_SHUT_DOWN = 129,
            GC_EXCEPT_REASON_TEST_IN_PROG = 130,
            GC_EXCEPT_REASON_CRYO_SHUT = 131,
            GC_EXCEPT_REASON_THERMAL_SHUT = 132,
            GC_EXCEPT_REASON_DATA_LOST = 133,
            GC_EXCEPT_REASON_OVERFLOW = 134,
            /// <summary>
            /// 135 is the highest value, so any reason code above it casts to an unnamed value.
            /// </summary>
            GC_EXCEPT_REASON_OVER_LIMIT = 135
        };
        /// <summary>
        /// Built over the nested ExceptionReason enum, so its members are the 136 codes from 0 to
        /// 135.
        /// </summary>
        public static i18NEnum<ExceptionReason> ExceptionReasonIds = new i18NEnum<ExceptionReason>();


        /// <summary>
        /// Unlike the two enums above, these values are not contiguous. Groups start at fixed bases
        /// such as 0, 130, 170, 180, 200, 300, 330, 360, 390 and 1000, and numbers between the
        /// groups, such as 177 to 179 or 415 to 999, belong to no member. Casting such a number
        /// still succeeds but yields a value with no name.
        /// </summary>
        public enum EventLogMessages
        {
            // EV_NOEVENT	// new since BBR
            GC_EVTLOG_NO_EVENT = 0,
            // EV_POWER_OK	// new since BBR--reset from standby
            GC_EVTLOG_E_POWER_OK = 1,
            //Event for LTM's
            GC_EVTLOG_E_SYR_1 = 2,
            /// <summary>
            /// Each _C member sits exactly 12 above its plain twin. Syringes use 2 and 3 against 14
            /// and 15, septa and liners use 4 to 7 against 16 to 19, and columns use 8 to 13
            /// against 20 to 25; for example, COL_3 is 10 and COL_3_C is 22.
            /// </summary>
            GC_EVTLOG_E_SYR_2 = 3,
            //Event For  The IO( Injector to be removed from Product)
            GC_EVTLOG_E_F_SEPTUM = 4,
            GC_EVTLOG_E_B_SEPTUM = 5,
            GC_EVTLOG_E_F_LINER = 6,
            GC_EVTLOG_E_B_LINER = 7,
            // Event For  columns
            GC_EVTLOG_E_COL_1 = 8,
            /// <summary>
            /// The six plain column codes run from 8 to 13, so column n is 7 + n; for example,
            /// column 6 is 13.
            /// </summary>
            GC_EVTLOG_E_COL_2 = 9,
            GC_EVTLOG_E_COL_3 = 10,
            GC_EVTLOG_E_COL_4 = 11,
            GC_EVTLOG_E_COL_5 = 12,
            GC_EVTLOG_E_COL_6 = 13,
            //Events For LTM's
            GC_EVTLOG_E_SYR_1_C = 14,
            GC_EVTLOG_E_SYR_2_C = 15,
            //Events For  IO( Injector To be Removed)
            GC_EVTLOG_E_F_SEPTUM_C = 16,
            GC_EVTLOG_E_B_SEPTUM_C = 17,
            GC_EVTLOG_E_F_LINER_C = 18,
            GC_EVTLOG_E_B_LINER_C = 19,
            //Events For  Columns
            GC_EVTLOG_E_COL_1_C = 20,
            GC_EVTLOG_E_COL_2_C = 21,
            GC_EVTLOG_E_COL_3_C = 22,
            GC_EVTLOG_E_COL_4_C = 23,
            GC_EVTLOG_E_COL_5_C = 24,
            GC_EVTLOG_E_COL_6_C = 25,
            //Events For Some Power Things
            GC_EVTLOG_E_POWER_EXCEPT = 26,
            // new since BBR
            GC_EVTLOG_E_POWER_WARN = 27,      // new since BBR--presently, this message
            // if power supply has issued a warning
            // event ...gc will generate this warning
            // every 500 ms until power off or fault
            // is generated.
            GC_EVTLOG_E_POWER_DEMO = 28,
            // Detector Events
            GC_EVTLOG_E_FDET_ADJ_FAIL = 29,
            /// <summary>
            /// Front and back detector pairs are adjacent, front first: ADJ_FAIL is 29 and 30, and
            /// FLAMEOUT is 31 and 32. For the air, fuel and makeup shutdowns a third AXDET member
            /// follows, giving the triples 33 to 35, 36 to 38 and 39 to 41.
            /// </summary>
            GC_EVTLOG_E_BDET_ADJ_FAIL = 30,
            GC_EVTLOG_E_FDET_FLAMEOUT = 31,
            GC_EVTLOG_E_BDET_FLAMEOUT = 32,
            GC_EVTLOG_E_FDET_AIR_SD = 33,
            GC_EVTLOG_E_BDET_AIR_SD = 34,
            GC_EVTLOG_E_AXDET_AIR_SD = 35,
            GC_EVTLOG_E_FDET_FUEL_SD = 36,
            GC_EVTLOG_E_BDET_FUEL_SD = 37,
            GC_EVTLOG_E_AXDET_FUEL_SD = 38,
            GC_EVTLOG_E_FDET_MKUP_SD = 39,
            GC_EVTLOG_E_BDET_MKUP_SD = 40,
            GC_EVTLOG_E_AXDET_MKUP_SD = 41,
            //EPC events moved from 29 to 42
            GC_EVTLOG_E_FINL_PRES_SD = 42,
            /// <summary>
            /// Front inlet codes 42 to 44 and back inlet codes 45 to 47 follow the same order:
            /// pressure, flow, then SP. Each back inlet code is therefore its front code plus 3.
            /// </summary>
            GC_EVTLOG_E_FINL_FLOW_SD = 43,
            GC_EVTLOG_E_FINL_SP_SD = 44,
            GC_EVTLOG_E_BINL_PRES_SD = 45,
            GC_EVTLOG_E_BINL_FLOW_SD = 46,
            GC_EVTLOG_E_BINL_SP_SD = 47,
            /// <summary>
            /// PCM A uses 48 for pressure, 49 for flow and 50 for AUX_PR. PCM B and C repeat that
            /// order at 51 to 53 and 54 to 56, so PCM letter k, with 0 for A, and item i give 48 +
            /// 3k + i; for example, PCMC_AUX_PR_SD is 48 + 6 + 2 = 56.
            /// </summary>
            GC_EVTLOG_E_PCMA_PRES_SD = 48,
            GC_EVTLOG_E_PCMA_FLOW_SD = 49,
            // new since BBR
            GC_EVTLOG_E_PCMA_AUX_PR_SD = 50,
            GC_EVTLOG_E_PCMB_PRES_SD = 51,
            GC_EVTLOG_E_PCMB_FLOW_SD = 52,
            GC_EVTLOG_E_PCMB_AUX_PR_SD = 53,
            GC_EVTLOG_E_PCMC_PRES_SD = 54,
            GC_EVTLOG_E_PCMC_FLOW_SD = 55,
            GC_EVTLOG_E_PCMC_AUX_PR_SD = 56,
            /// <summary>
            /// Pneumatic aux n, for n from 1 to 9, has the code 56 + n; for example, PNEU_AUX4_SD
            /// is 60.
            /// </summary>
            GC_EVTLOG_E_PNEU_AUX1_SD = 57,
            GC_EVTLOG_E_PNEU_AUX2_SD = 58,
            GC_EVTLOG_E_PNEU_AUX3_SD = 59,
            GC_EVTLOG_E_PNEU_AUX4_SD = 60,
            GC_EVTLOG_E_PNEU_AUX5_SD = 61,
            GC_EVTLOG_E_PNEU_AUX6_SD = 62,
            GC_EVTLOG_E_PNEU_AUX7_SD = 63,
            GC_EVTLOG_E_PNEU_AUX8_SD = 64,
            GC_EVTLOG_E_PNEU_AUX9_SD = 65,
            /// <summary>
            /// Change events cover the two inlets at 66 and 67 and four detector positions at 68 to
            /// 71, front before back.
            /// </summary>
            GC_EVTLOG_E_FINL_CHANGE = 66,
            GC_EVTLOG_E_BINL_CHANGE = 67,
            GC_EVTLOG_E_FDET_CHANGE = 68,
            GC_EVTLOG_E_BDET_CHANGE = 69,
            GC_EVTLOG_E_AX1DET_CHANGE = 70,  // new since BBR
            GC_EVTLOG_E_AX2DET_CHANGE = 71,
            GC_EVTLOG_E_MVALVE_STUCK = 72,
            GC_EVTLOG_E_MVALVE_SETPT = 73,
            // new since BBR
            GC_EVTLOG_E_OVEN_FAN_MOTOR = 74,
            GC_EVTLOG_E_LINE_FREQ_INT = 75,
            GC_EVTLOG_E_ZONE_DRIVE = 76,
            GC_EVTLOG_E_ZONE_OVERCURRENT = 77,
            GC_EVTLOG_E_ADC_THERMAL_SD = 78,
            GC_EVTLOG_E_FI_AUX1_CRYO = 79,
            GC_EVTLOG_E_BI_AUX2_CRYO = 80,
            GC_EVTLOG_E_LINE_SENSE_SD = 81,
            /// <summary>
            /// Zone shutdowns run from 82 to 88 in the order OVEN, FDET, BDET, FINL, BINL, AUX1,
            /// AUX2. The thermal fault and limit runs below use the same zone order.
            /// </summary>
            GC_EVTLOG_E_OVEN_SD = 82,
            GC_EVTLOG_E_FDET_SD = 83,
            GC_EVTLOG_E_BDET_SD = 84,
            GC_EVTLOG_E_FINL_SD = 85,
            GC_EVTLOG_E_BINL_SD = 86,
            GC_EVTLOG_E_AUX1_SD = 87,
            GC_EVTLOG_E_AUX2_SD = 88,
            GC_EVTLOG_E_CRYO_SD = 89,
            GC_EVTLOG_E_FINL_CRYO_SD = 90,
            GC_EVTLOG_E_BINL_CRYO_SD = 91,
            GC_EVTLOG_E_AUX1_CRYO_SD = 92,
            GC_EVTLOG_E_AUX2_CRYO_SD = 93,
            GC_EVTLOG_E_THERMAL_FAULT = 94,
            /// <summary>
            /// The TOO_HOT, TOO_COOL, SENS_SHORT and SENS_OPEN events form four runs of seven in
            /// the zone order above, starting at 95, 102, 109 and 116, each 7 above the last. BINL
            /// is offset 4, so BINL_SENS_SHORT is 109 + 4 = 113.
            /// </summary>
            GC_EVTLOG_E_OVEN_TOO_HOT = 95,
            GC_EVTLOG_E_FDET_TOO_HOT = 96,
            GC_EVTLOG_E_BDET_TOO_HOT = 97,
            GC_EVTLOG_E_FINL_TOO_HOT = 98,
            GC_EVTLOG_E_BINL_TOO_HOT = 99,
            GC_EVTLOG_E_AUX1_TOO_HOT = 100,
            GC_EVTLOG_E_AUX2_TOO_HOT = 101,
            GC_EVTLOG_E_OVEN_TOO_COOL = 102,
            GC_EVTLOG_E_FDET_TOO_COOL = 103,
            GC_EVTLOG_E_BDET_TOO_COOL = 104,
            GC_EVTLOG_E_FINL_TOO_COOL = 105,
            GC_EVTLOG_E_BINL_TOO_COOL = 106,
            GC_EVTLOG_E_AUX1_TOO_COOL = 107,
            GC_EVTLOG_E_AUX2_TOO_COOL = 108,
            GC_EVTLOG_E_OVEN_SENS_SHORT = 109,
            GC_EVTLOG_E_FDET_SENS_SHORT = 110,
            GC_EVTLOG_E_BDET_SENS_SHORT = 111,
            GC_EVTLOG_E_FINL_SENS_SHORT = 112,
            GC_EVTLOG_E_BINL_SENS_SHORT = 113,
            GC_EVTLOG_E_AUX1_SENS_SHORT = 114,
            GC_EVTLOG_E_AUX2_SENS_SHORT = 115,
            GC_EVTLOG_E_OVEN_SENS_OPEN = 116,
            GC_EVTLOG_E_FDET_SENS_OPEN = 117,
            GC_EVTLOG_E_BDET_SENS_OPEN = 118,
            GC_EVTLOG_E_FINL_SENS_OPEN = 119,
            GC_EVTLOG_E_BINL_SENS_OPEN = 120,
            GC_EVTLOG_E_AUX1_SENS_OPEN = 121,
            GC_EVTLOG_E_AUX2_SENS_OPEN = 122,
            GC_EVTLOG_E_NEW_FIRMWARE = 123,
            /// <summary>
            /// The VALVE5 and VALVE6 shutdowns at 124 and 125 sit right after NEW_FIRMWARE at 123
            /// and before the cryo codes from 126.
            /// </summary>
            GC_EVTLOG_E_VALVE5_SD = 124,
            GC_EVTLOG_E_VALVE6_SD = 125,
            GC_EVTLOG_E_OVEN_CRYO_MISSING = 126,
            GC_EVTLOG_E_FRONT_CRYO_MISSING = 127,
            GC_EVTLOG_E_BACK_CRYO_MISSING = 128,
            GC_EVTLOG_E_OVEN_CRYO_TYPE = 129,

            /// <summary>
            /// Each _COMM_OK member is 11 above its _COMM twin across the eleven modules; for
            /// example, FDET is 132 and 143, and PCMC is 140 and 151.
            /// </summary>
            GC_EVTLOG_E_FINL_COMM = 130,
            GC_EVTLOG_E_BINL_COMM = 131,
            GC_EVTLOG_E_FDET_COMM = 132,
            GC_EVTLOG_E_BDET_COMM = 133,
            GC_EVTLOG_E_TDET_COMM = 134,
            GC_EVTLOG_E_AUXA_COMM = 135,
            GC_EVTLOG_E_AUXB_COMM = 136,
            GC_EVTLOG_E_AUXC_COMM = 137,

            GC_EVTLOG_E_PCMA_COMM = 138,
            GC_EVTLOG_E_PCMB_COMM = 139,
            GC_EVTLOG_E_PCMC_COMM = 140,


            GC_EVTLOG_E_FINL_COMM_OK = 141,
            GC_EVTLOG_E_BINL_COMM_OK = 142,
            GC_EVTLOG_E_FDET_COMM_OK = 143,
            GC_EVTLOG_E_BDET_COMM_OK = 144,
            GC_EVTLOG_E_TDET_COMM_OK = 145,
            GC_EVTLOG_E_AUXA_COMM_OK = 146,
            GC_EVTLOG_E_AUXB_COMM_OK = 147,
            GC_EVTLOG_E_AUXC_COMM_OK = 148,

            GC_EVTLOG_E_PCMA_COMM_OK = 149,
            GC_EVTLOG_E_PCMB_COMM_OK = 150,
            GC_EVTLOG_E_PCMC_COMM_OK = 151,


            /// <summary>
            /// AUX3 and VB each add a run of four in the order TOO_HOT, TOO_COOL, SENS_SHORT,
            /// SENS_OPEN. AUX3 takes 152 to 155 and VB takes 156 to 159, while AUX3's shutdown is
            /// kept apart at 160.
            /// </summary>
            GC_EVTLOG_E_AUX3_TOO_HOT = 152,
            GC_EVTLOG_E_AUX3_TOO_COOL = 153,
            GC_EVTLOG_E_AUX3_SENS_SHORT = 154,
            GC_EVTLOG_E_AUX3_SENS_OPEN = 155,

            GC_EVTLOG_E_VB_TOO_HOT = 156,
            GC_EVTLOG_E_VB_TOO_COOL = 157,
            GC_EVTLOG_E_VB_SENS_SHORT = 158,
            GC_EVTLOG_E_VB_SENS_OPEN = 159,

            GC_EVTLOG_E_AUX3_SD = 160,
            GC_EVTLOG_E_VLVBX_SD = 161,
            GC_EVTLOG_E_AUX3_CRYO_SD = 162,
            GC_EVTLOG_E_WATCHDOG = 163,
            GC_EVTLOG_E_UNKNOWN_INT = 164,
            GC_EVTLOG_E_QQQ_HE_SD = 165,
            GC_EVTLOG_E_QQQ_N2_SD = 166,
            GC_EVTLOG_E_QQQ_AR_SD = 167,
            GC_EVTLOG_E_QQQ_COMM = 168,
            GC_EVTLOG_E_QQQ_BF_SD = 169,

            /// <summary>
            /// The ADET zone groups its shutdown and its four thermal conditions together at 170 to
            /// 174, instead of spreading them across the zone runs above.
            /// </summary>
            GC_EVTLOG_E_ADET_SD               =170,
            GC_EVTLOG_E_ADET_TOO_HOT          =171,
            GC_EVTLOG_E_ADET_TOO_COOL         =172,
            GC_EVTLOG_E_ADET_SENS_SHORT       =173,
            GC_EVTLOG_E_ADET_SENS_OPEN        =174,

            GC_EVTLOG_E_FDET_FRIT = 175,
            GC_EVTLOG_E_BDET_FRIT = 176,

            /// <summary>
            /// The jump from 176 to 180 leaves 177 to 179 unnamed. From this member on, names drop
            /// the GC_EVTLOG_ prefix.
            /// </summary>
            E_HYDROGEN_SD = 180,
            E_HYDROGEN_SD_CLEAR = 181,	// send when hydrogen num sense went out of
            // range and has now come back within range
            // hydrogen sd had occurred for num sense out of
            // range if it had been active for 400 milliseconds.

            E_LTM12_COMM = 200,
            /// <summary>
            /// The two LTM groups share 200 to 221. The COMM pair for LTM12 takes 200 and 201 and
            /// the pair for LTM34 takes 202 and 203. From 204 on the groups alternate, with LTM12
            /// on each even value and LTM34 on the odd value right after it.
            /// </summary>
            E_LTM12_COMM_OK = 201,
            E_LTM34_COMM = 202,
            E_LTM34_COMM_OK = 203,
            E_LTM12_FAULT = 204,
            E_LTM34_FAULT = 205,
            E_LTM12_FAN_FAULT = 206,
            E_LTM34_FAN_FAULT = 207,
            E_LTM12_HTR_FAULT = 208,
            E_LTM34_HTR_FAULT = 209,
            E_LTM12_SNSR_FAULT = 210,
            E_LTM34_SNSR_FAULT = 211,
            E_LTM12_TR1HTR_FAULT = 212,
            E_LTM34_TR1HTR_FAULT = 213,
            E_LTM12_TR1SNSR_FAULT = 214,
            E_LTM34_TR1SNSR_FAULT = 215,
            E_LTM12_TRNSFER2HTR_FAULT = 216,
            E_LTM34_TRNSFER2HTR_FAULT = 217,
            E_LTM12_TRNSFER2SENSOR_FAULT = 218,
            E_LTM34_TRNSFER2SENSOR_FAULT = 219,
            E_LTM12_CONFIG_ERROR = 220,
            E_LTM34_CONFIG_ERROR = 221,

            // FXCD (xxx=F,B as appropriate, z=1,2)
            // Paralleled with IPA Atn...
            // 300=1,12=2,13=3
            E_FXCD_BASE_SD = 300,
            /// <summary>
            /// Four XCD blocks start at 300 for F, 330 for B, 360 for A1 and 390 for A2. Each block
            /// is 30 above the last and holds the same 25 members at offsets 0 to 24, so an item's
            /// code is its base plus its offset. For example, BURNER_TOO_HOT is offset 6, giving
            /// 306, 336, 366 and 396, and offsets 25 to 29 are unnamed in each block.
            /// </summary>
            E_FXCD_BURNER_SD = 301,
            E_FXCD_CHILLER_SD = 302,
            E_FXCD_BASE_TOO_HOT = 303,
            E_FXCD_BASE_SENS_SHORT = 304,
            E_FXCD_BASE_SENS_OPEN = 305,
            E_FXCD_BURNER_TOO_HOT = 306,
            E_FXCD_BURNER_SENS_OPEN = 307,
            E_FXCD_CHILLER_SENS_OPEN = 308,
            E_FXCD_CHILLER_SENS_SHORT = 309,
            E_FXCD_COMM = 310,
            E_FXCD_COMM1 = 311,
            E_FXCD_COMM2 = 312,

            /// <summary>
            /// Power on and power off are offsets 13 and 14 in every XCD block, so the B block uses
            /// 343 and 344.
            /// </summary>
            E_FXCD_POWER_ON = 313,		/* power just applied */
            E_FXCD_POWER_OFF = 314,		/* anytime we see this, */
            /* we know we lost power */

            E_FXCD_CONFIG_ERR = 315,	/* XCD can't reliably	*/
            /* identify its own ID	*/
            E_FXCD_OVERCURRENT = 316,

            E_FXCD_CHILLER_SHORTED = 317,
            E_FXCD_BURNER_SHORTED = 318,
            E_FXCD_BASE_SHORTED = 319,

            /* XCD event notifications for sub-subsystems (sensors, switches)	*/
            E_FXCD_OXIDIZER_SD = 320,
            /// <summary>
            /// The four sub-subsystem shutdowns, OXIDIZER, LOWERH2, OZONIZER and UPPERH2, are
            /// offsets 20 to 23, followed by ATMSENSOR_FAIL at offset 24.
            /// </summary>
            E_FXCD_LOWERH2_SD = 321,
            E_FXCD_OZONIZER_SD = 322,
            E_FXCD_UPPERH2_SD = 323,

            E_FXCD_ATMSENSOR_FAIL = 324,

            // BXCD (xxx=F,B as appropriate, z=1,2)
            // Paralleled with IPA Atn...
            // 330=1,12=2,13=3
            E_BXCD_BASE_SD = 330,
            /// <summary>
            /// The B block repeats the F block's member order 30 higher; for example, BURNER_SD is
            /// 301 in F and 331 here.
            /// </summary>
            E_BXCD_BURNER_SD = 331,
            E_BXCD_CHILLER_SD = 332,
            E_BXCD_BASE_TOO_HOT = 333,
            E_BXCD_BASE_SENS_SHORT = 334,
            E_BXCD_BASE_SENS_OPEN = 335,
            E_BXCD_BURNER_TOO_HOT = 336,
            E_BXCD_BURNER_SENS_OPEN = 337,
            E_BXCD_CHILLER_SENS_OPEN = 338,
            E_BXCD_CHILLER_SENS_SHORT = 339,
            E_BXCD_COMM = 340,
            E_BXCD_COMM1 = 341,
            E_BXCD_COMM2 = 342,

            E_BXCD_POWER_ON = 343,		/* power just applied */
            E_BXCD_POWER_OFF = 344,		/* anytime we see this, */
            /* we know we lost power */

            E_BXCD_CONFIG_ERR = 345,	/* XCD can't reliably	*/
            /* identify its own ID	*/
            E_BXCD_OVERCURRENT = 346,

            E_BXCD_CHILLER_SHORTED = 347,
            E_BXCD_BURNER_SHORTED = 348,
            E_BXCD_BASE_SHORTED = 349,

            /* XCD event notifications for sub-subsystems (sensors, switches)	*/
            E_BXCD_OXIDIZER_SD = 350,
            E_BXCD_LOWERH2_SD = 351,
            E_BXCD_OZONIZER_SD = 352,
            E_BXCD_UPPERH2_SD = 353,

            E_BXCD_ATMSENSOR_FAIL = 354,

            // A1XCD (xxx=F,B as appropriate, z=1,2)
            // Paralleled with IPA Atn...
            // 360=1,12=2,13=3
            E_A1XCD_BASE_SD = 360,
            /// <summary>
            /// The A1 block starts at 360 and keeps the same member order; for example, its
            /// CHILLER_SD is 362.
            /// </summary>
            E_A1XCD_BURNER_SD = 361,
            E_A1XCD_CHILLER_SD = 362,
            E_A1XCD_BASE_TOO_HOT = 363,
            E_A1XCD_BASE_SENS_SHORT = 364,
            E_A1XCD_BASE_SENS_OPEN = 365,
            E_A1XCD_BURNER_TOO_HOT = 366,
            E_A1XCD_BURNER_SENS_OPEN = 367,
            E_A1XCD_CHILLER_SENS_OPEN = 368,
            E_A1XCD_CHILLER_SENS_SHORT = 369,
            E_A1XCD_COMM = 370,
            E_A1XCD_COMM1 = 371,
            E_A1XCD_COMM2 = 372,

            E_A1XCD_POWER_ON = 373,		/* power just applied */
            E_A1XCD_POWER_OFF = 374,		/* anytime we see this, */
            /* we know we lost power */

            E_A1XCD_CONFIG_ERR = 375,	/* XCD can't reliably	*/
            /* identify its own ID	*/
            E_A1XCD_OVERCURRENT = 376,

            E_A1XCD_CHILLER_SHORTED = 377,
            E_A1XCD_BURNER_SHORTED = 378,
            E_A1XCD_BASE_SHORTED = 379,

            /* XCD event notifications for sub-subsystems (sensors, switches)	*/
            E_A1XCD_OXIDIZER_SD = 380,
            E_A1XCD_LOWERH2_SD = 381,
            E_A1XCD_OZONIZER_SD = 382,
            E_A1XCD_UPPERH2_SD = 383,

            E_A1XCD_ATMSENSOR_FAIL = 384,

            // A2XCD (xxx=F,B as appropriate, z=1,2)
            // Paralleled with IPA Atn...
            // 390=1,12=2,13=3
            E_A2XCD_BASE_SD = 390,
            /// <summary>
            /// The A2 block is the last XCD block; its final member, ATMSENSOR_FAIL at 414, ends
            /// the 300 to 414 range.
            /// </summary>
            E_A2XCD_BURNER_SD = 391,
            E_A2XCD_CHILLER_SD = 392,
            E_A2XCD_BASE_TOO_HOT = 393,
            E_A2XCD_BASE_SENS_SHORT = 394,
            E_A2XCD_BASE_SENS_OPEN = 395,
            E_A2XCD_BURNER_TOO_HOT = 396,
            E_A2XCD_BURNER_SENS_OPEN = 397,
            E_A2XCD_CHILLER_SENS_OPEN = 398,
            E_A2XCD_CHILLER_SENS_SHORT = 399,
            E_A2XCD_COMM = 400,
            E_A2XCD_COMM1 = 401,
            E_A2XCD_COMM2 = 402,

            E_A2XCD_POWER_ON = 403,		/* power just applied */
            E_A2XCD_POWER_OFF = 404,		/* anytime we see this, */
            /* we know we lost power */

            E_A2XCD_CONFIG_ERR = 405,	/* XCD can't reliably	*/
            /* identify its own ID	*/
            E_A2XCD_OVERCURRENT = 406,

            E_A2XCD_CHILLER_SHORTED = 407,
            E_A2XCD_BURNER_SHORTED = 408,
            E_A2XCD_BASE_SHORTED = 409,

            /* XCD event notifications for sub-subsystems (sensors, switches)	*/
            E_A2XCD_OXIDIZER_SD = 410,
            E_A2XCD_LOWERH2_SD = 411,
            E_A2XCD_OZONIZER_SD = 412,
            E_A2XCD_UPPERH2_SD = 413,

            E_A2XCD_ATMSENSOR_FAIL = 414,

            //new 7890B defines 
            EV_NOTIFY = 1000,
            /// <summary>
            /// Codes 1000 to 1028 carry the same numbers as the first members of
            /// MaintenanceLogEntriesEnum, so casting a value between the two enums through int
            /// lands on the same-named member. The one exception is spelling: 1027 and 1028 are
            /// upper case here and mixed case there.
            /// </summary>
            EV_TICK = 1001,
            EV_SETRTC = 1002,
            EV_RUNSTATECHANGED = 1003,
            EV_INSTREADY = 1004,
            EV_FRONTNPD_AUTO_DONE = 1005,
            EV_BACKNPD_AUTO_DONE = 1006,
            EV_GCREADY = 1007,
            EV_GCNOTREADY = 1008,
            EV_GCFAULT = 1009,
            EV_SLEEP = 1010,
            EV_WAKE = 1011,
            EV_SLEEPDEFERED = 1012,
            EV_SLEEPCANCELED = 1013,
            EV_NOCONDITION = 1014,
            EV_LOADCONDITION = 1015,
            EV_CONDITION = 1016,
            EV_MSVENT = 1017,
            EV_MSVENTCANCELED = 1018,
            EV_MSSHUTDOWN = 1019,
            EV_MSSHUTDOWNCANCELED = 1020,
            EV_SCHEDULEBLOCKED = 1021,
            EV_CREATEMAINTLOG = 1022,
            EV_REVCODE = 1023,
            EV_SERVICEDUE = 1024,
            EV_SERVICEWARNING = 1025,
            EV_SERVICED = 1026,
            EV_UNKNOWN = 1027,
            EV_MSVENTDONE = 1028,
            /// <summary>
            /// Values 1029 to 1032 are skipped here, although MaintenanceLogEntriesEnum names them.
            /// The hydrogen sensor codes 1033 to 1039 match that enum's ev_H2Sensor members by
            /// number.
            /// </summary>
            EV_H2SENSOR_CALSTART = 1033,
            EV_H2SENSOR_CALCOMPLETE = 1034,
            EV_H2SENSOR_CALABORTED = 1035,
            EV_H2SENSOR_CALFAILED = 1036,
            EV_H2SENSOR_TESTSTARTED = 1037,
            EV_H2SENSOR_TESTSTOPPED = 1038,
            EV_H2SENSOR_TESTFAILED = 1039,
            /// <summary>
            /// The inlet flow test uses 1050 to 1053 and the classifier uses 1060 to 1062. The
            /// values between these groups are unnamed.
            /// </summary>
            EV_INLET_FLOW_TEST_START = 1050,
            EV_INLET_FLOW_TEST_PASSED = 1051,
            EV_INLET_FLOW_TEST_FAILED = 1052,
            EV_INLET_FLOW_TEST_STOPPED = 1053,
            EV_CLASSIFIER_PROCESSING = 1060,
            EV_CLASSIFIER_ANALYSISCOMPLETE = 1061,
            EV_CLASSIFIER_ERROR = 1062,
            /// <summary>
            /// METHOD_CHANGED at 1063 and CONFIG_CHANGED at 1064 have _EX counterparts 11 higher,
            /// at 1074 and 1075.
            /// </summary>
            EV_METHOD_CHANGED = 1063,
            EV_CONFIG_CHANGED = 1064,
            EV_STOP_BUTTON = 1065,
            EV_GAS_SENSOR_ADDED = 1066,
            EV_GAS_SENSOR_REMOVED = 1067,
            EV_GAS_SENSOR_STATUS_CHANGED = 1068,
            EV_EXTERNAL_DEVICE_ADDED = 1069,
            EV_EXTERNAL_DEVICE_REMOVED = 1070,
            EV_SMART_KEY_ADDED = 1071,
            EV_SMART_KEY_REMOVED = 1072,
            EV_FEATURES_CHANGED = 1073,
            EV_METHOD_CHANGED_EX = 1074,
            EV_CONFIG_CHANGED_EX = 1075,
            /// <summary>
            /// ALS actions take 1076 to 1080, and the list ends with EV_MPV_MOVE at 1083, the
            /// highest value in this enum.
            /// </summary>
            EV_ALS_MOVE = 1076,
            EV_ALS_HEAT = 1077,
            EV_ALS_WASH = 1078,
            EV_ALS_MIX = 1079,
            EV_ALS_INJECT = 1080,
            EV_POST_INJECTION_PRE_SHUTDOWN = 1081,
            EV_SPECIAL_METHOD_CHANGED = 1082,
            EV_MPV_MOVE = 1083
        };


        /// <summary>
        /// Built over the nested EventLogMessages enum, so values in the gaps between its groups
        /// have no member in this list.
        /// </summary>
        public static i18NEnum<EventLogMessages> EventLogMessageIds = new i18NEnum<EventLogMessages>();

        public static i18NEnum<ConnectionState> ConnectionStateIds = new i18NEnum<ConnectionState>();
        public static i18NEnum<Readiness> ReadinessIds = new i18NEnum<Readiness>();
        /// <summary>
        /// Gas chromatograph run state and ALS run state are separate enum types with separate
        /// lists.
        /// </summary>
        public static i18NEnum<RunStateEnum> GCRunStateIds = new i18NEnum<RunStateEnum>();
        public static i18NEnum<ALSStatusRunState> ALSRunStateIds = new i18NEnum<ALSStatusRunState>();
        public static i18NEnum<PositionID> PositionIds = new i18NEnum<PositionID>();
        public static i18NEnum<ACVoltageID> ACVoltageIds = new i18NEnum<ACVoltageID>();
        public static i18NEnum<CryoTypeID> CryoTypeIds = new i18NEnum<CryoTypeID>();
        public static i18NEnum<OvenType> OvenTypeIds = new i18NEnum<OvenType>();
        public static i18NEnum<PressureControlModeID> PressureControlModeIds = new i18NEnum<PressureControlModeID>();
        public static i18NEnum<NumberOfStops> NumberOfStopsIds = new i18NEnum<NumberOfStops>();
        /// <summary>
        /// The type arguments run in reverse order: StartReqSourceName uses ItemChoiceType2 and
        /// StatusEventTypes uses ItemChoiceType1.
        /// </summary>
        public static i18NEnum<ItemChoiceType2> StartReqSourceName = new i18NEnum<ItemChoiceType2>();
        public static i18NEnum<ItemChoiceType1> StatusEventTypes = new i18NEnum<ItemChoiceType1>();
        public static i18NEnum<ColumnFlowModeEnum> ColumnFlowModes = new i18NEnum<ColumnFlowModeEnum>();
        public static i18NEnum<InstrumentModeType> InstrumentModes = new i18NEnum<InstrumentModeType>();
        /// <summary>
        /// Holds event codes 1000 to 1039, entries 1102 to 1126, service-due codes 1200 to 2636 and
        /// serviced codes 3200 to 4636. Each serviced code is its service-due code plus 2000; for
        /// example, E_F_INL_SEPTUM_INJ_SERV_DUE is 1200 and E_F_INL_SEPTUM_INJ_SERVICED is 3200.
        /// The two placeholders at 2636 and 4636 follow the same rule.
        /// </summary>
        public enum MaintenanceLogEntriesEnum
        {
            EV_NOTIFY = 1000,
            EV_TICK = 1001,
            EV_SETRTC = 1002,
            EV_RUNSTATECHANGED = 1003,
            EV_INSTREADY = 1004,
            EV_FRONTNPD_AUTO_DONE = 1005,
            EV_BACKNPD_AUTO_DONE = 1006,
            EV_GCREADY = 1007,
            EV_GCNOTREADY = 1008,
            EV_GCFAULT = 1009,
            EV_SLEEP = 1010,
            EV_WAKE = 1011,
            EV_SLEEPDEFERED = 1012,
            EV_SLEEPCANCELED = 1013,
            EV_NOCONDITION = 1014,
            EV_LOADCONDITION = 1015,
            EV_CONDITION = 1016,
            EV_MSVENT = 1017,
            EV_MSVENTCANCELED = 1018,
            EV_MSSHUTDOWN = 1019,
            EV_MSSHUTDOWNCANCELED = 1020,
            EV_SCHEDULEBLOCKED = 1021,
            EV_CREATEMAINTLOG = 1022,
            EV_REVCODE = 1023,
            EV_SERVICEDUE = 1024,
            EV_SERVICEWARNING = 1025,
            EV_SERVICED = 1026,
            /// <summary>
            /// From 1027 on, names switch to mixed case while the values still line up with
            /// EventLogMessages, where 1027 is EV_UNKNOWN and 1028 is EV_MSVENTDONE.
            /// </summary>
            ev_Unknown = 1027,
            ev_MsVentDone = 1028,
            /// <summary>
            /// Values 1029 to 1032 have no counterpart in EventLogMessages, so they can be named
            /// only through this enum.
            /// </summary>
            ev_FrHsCommError = 1029,
            ev_BkHsCommError = 1030,
            ev_FrHsCommOk = 1031,
            ev_BkHsCommOk = 1032,
            ev_H2Sensor_CalStarted = 1033,
            ev_H2Sensor_CalComplete = 1034,
            ev_H2Sensor_CalAborted = 1035,
            ev_H2Sensor_CalFailed = 1036,
            ev_H2Sensor_TestStarted = 1037,
            ev_H2Sensor_TestStopped = 1038,
            ev_H2Sensor_TestFailed = 1039,
            /// <summary>
            /// FROM_INV at 1102 to 1113 and NEW at 1114 to 1125 list the same twelve parts in the
            /// same order, so each NEW member is 12 above its FROM_INV twin. Values 1100 and 1101
            /// are unnamed.
            /// </summary>
            ME_F_SYR_FROM_INV = 1102,
            ME_B_SYR_FROM_INV = 1103,
            ME_F_SEPTUM_FROM_INV = 1104,
            ME_B_SEPTUM_FROM_INV = 1105,
            ME_F_LINER_FROM_INV = 1106,
            ME_B_LINER_FROM_INV = 1107,
            ME_COL_1_FROM_INV = 1108,
            ME_COL_2_FROM_INV = 1109,
            ME_COL_3_FROM_INV = 1110,
            ME_COL_4_FROM_INV = 1111,
            ME_COL_5_FROM_INV = 1112,
            ME_COL_6_FROM_INV = 1113,
            ME_F_SYR_NEW = 1114,
            ME_B_SYR_NEW = 1115,
            ME_F_SEPTUM_NEW = 1116,
            ME_B_SEPTUM_NEW = 1117,
            ME_F_LINER_NEW = 1118,
            ME_B_LINER_NEW = 1119,
            ME_COL_1_NEW = 1120,
            ME_COL_2_NEW = 1121,
            ME_COL_3_NEW = 1122,
            ME_COL_4_NEW = 1123,
            ME_COL_5_NEW = 1124,
            ME_COL_6_NEW = 1125,
            UNKNOWN = 1126,  // Please add new Maintenance log String definitions to the end of this list, incrementing by 1
            //		before the last message
            E_F_INL_SEPTUM_INJ_SERV_DUE = 1200,
            /// <summary>
            /// Front inlet items take 1200 to 1216 and back inlet items take 1300 to 1316 in the
            /// same order, so an item's back inlet code is its front inlet code plus 100; for
            /// example, LINER_INJ is 1201 and 1301.
            /// </summary>
            E_F_INL_LINER_INJ_SERV_DUE = 1201,
            E_F_INL_GOLD_SEAL_INJ_SERV_DUE = 1202,
            E_F_INL_LINER_O_RING_INJ_SERV_DUE = 1203,
            E_F_INL_SPLIT_VENT_TRAP_INJ_SERV_DUE = 1204,
            E_F_INL_TOP_WELDMENT_O_RING_INJ_SERV_DUE = 1205,
            E_F_INL_COL_ADAPTER_SILVER_SEAL_INJ_SERV_DUE = 1206,
            E_F_INL_TEFLON_FERRULE_INJ_SERV_DUE = 1207,
            E_F_INL_SEPTUMLESS_HEAD_INJ_SERV_DUE = 1208,
            E_F_INL_CRYO_COOLING_CYCLES_SERV_DUE = 1209,
            E_F_INL_GOLD_SEAL_AGE_SERV_DUE = 1210,
            E_F_INL_LINER_AGE_SERV_DUE = 1211,
            E_F_INL_O_RING_AGE_SERV_DUE = 1212,
            E_F_INL_SPLIT_VENT_TRAP_AGE_SERV_DUE = 1213,
            E_F_INL_TOP_WELDMENT_O_RING_AGE_SERV_DUE = 1214,
            E_F_INL_TEFLON_FERRULE_AGE_SERV_DUE = 1215,
            E_F_INL_CLEAN_BOTTOM_SEAL_INJ_SERV_DUE = 1216,
            E_B_INL_SEPTUM_INJ_SERV_DUE = 1300,
            E_B_INL_LINER_INJ_SERV_DUE = 1301,
            E_B_INL_GOLD_SEAL_INJ_SERV_DUE = 1302,
            E_B_INL_LINER_O_RING_INJ_SERV_DUE = 1303,
            E_B_INL_SPLIT_VENT_TRAP_INJ_SERV_DUE = 1304,
            E_B_INL_TOP_WELDMENT_O_RING_INJ_SERV_DUE = 1305,
            E_B_INL_COL_ADAPTER_SILVER_SEAL_INJ_SERV_DUE = 1306,
            E_B_INL_TEFLON_FERRULE_INJ_SERV_DUE = 1307,
            E_B_INL_SEPTUMLESS_HEAD_INJ_SERV_DUE = 1308,
            E_B_INL_CRYO_COOLING_CYCLES_SERV_DUE = 1309,
            E_B_INL_GOLD_SEAL_AGE_SERV_DUE = 1310,
            E_B_INL_LINER_AGE_SERV_DUE = 1311,
            E_B_INL_O_RING_AGE_SERV_DUE = 1312,
            E_B_INL_SPLIT_VENT_TRAP_AGE_SERV_DUE = 1313,
            E_B_INL_TOP_WELDMENT_O_RING_AGE_SERV_DUE = 1314,
            E_B_INL_TEFLON_FERRULE_AGE_SERV_DUE = 1315,
            E_B_INL_CLEAN_BOTTOM_SEAL_INJ_SERV_DUE = 1316,
            /// <summary>
            /// Detector blocks F, B, 3 and 4 start at 1400, 1500, 1600 and 1700 and hold the same
            /// 15 items at offsets 0 to 14. For example, BEAD_ON is offset 12, giving 1412, 1512,
            /// 1612 and 1712.
            /// </summary>
            E_F_DET_COLLECTOR_ASSEMBLY_INJ_SERV_DUE = 1400,
            E_F_DET_JET_INJ_SERV_DUE = 1401,
            E_F_DET_IGNITOR_ON_SERV_DUE = 1402,
            E_F_DET_SWITCHING_SOLENOID_ON_SERV_DUE = 1403,
            E_F_DET_FILAMENT_ON_SERV_DUE = 1404,
            E_F_DET_INSERT_LINER_INJ_SERV_DUE = 1405,
            E_F_DET_TIME_SINCE_WIPE_TEST_SERV_DUE = 1406,
            E_F_DET_BEAD_INJ_SERV_DUE = 1407,
            E_F_DET_CERAMICS_INJ_SERV_DUE = 1408,
            E_F_DET_BEAD_BASELINE_OFFSET_SERV_DUE = 1409,
            E_F_DET_BEAD_BASELINE_VOLTAGE_SERV_DUE = 1410,
            E_F_DET_BEAD_INTEGRAL_OF_CURRENT_SERV_DUE = 1411,
            E_F_DET_BEAD_ON_SERV_DUE = 1412,
            E_F_DET_IGNITOR_INJ_SERV_DUE = 1413,
            E_F_DET_PM_TUBE_ON_SERV_DUE = 1414,
            E_B_DET_COLLECTOR_ASSEMBLY_INJ_SERV_DUE = 1500,
            E_B_DET_JET_INJ_SERV_DUE = 1501,
            E_B_DET_IGNITOR_ON_SERV_DUE = 1502,
            E_B_DET_SWITCHING_SOLENOID_ON_SERV_DUE = 1503,
            E_B_DET_FILAMENT_ON_SERV_DUE = 1504,
            E_B_DET_INSERT_LINER_INJ_SERV_DUE = 1505,
            E_B_DET_TIME_SINCE_WIPE_TEST_SERV_DUE = 1506,
            E_B_DET_BEAD_INJ_SERV_DUE = 1507,
            E_B_DET_CERAMICS_INJ_SERV_DUE = 1508,
            E_B_DET_BEAD_BASELINE_OFFSET_SERV_DUE = 1509,
            E_B_DET_BEAD_BASELINE_VOLTAGE_SERV_DUE = 1510,
            E_B_DET_BEAD_INTEGRAL_OF_CURRENT_SERV_DUE = 1511,
            E_B_DET_BEAD_ON_SERV_DUE = 1512,
            E_B_DET_IGNITOR_INJ_SERV_DUE = 1513,
            E_B_DET_PM_TUBE_ON_SERV_DUE = 1514,
            E_3_DET_COLLECTOR_ASSEMBLY_INJ_SERV_DUE = 1600,
            E_3_DET_JET_INJ_SERV_DUE = 1601,
            E_3_DET_IGNITOR_ON_SERV_DUE = 1602,
            E_3_DET_SWITCHING_SOLENOID_ON_SERV_DUE = 1603,
            E_3_DET_FILAMENT_ON_SERV_DUE = 1604,
            E_3_DET_INSERT_LINER_INJ_SERV_DUE = 1605,
            E_3_DET_TIME_SINCE_WIPE_TEST_SERV_DUE = 1606,
            E_3_DET_BEAD_INJ_SERV_DUE = 1607,
            E_3_DET_CERAMICS_INJ_SERV_DUE = 1608,
            E_3_DET_BEAD_BASELINE_OFFSET_SERV_DUE = 1609,
            E_3_DET_BEAD_BASELINE_VOLTAGE_SERV_DUE = 1610,
            E_3_DET_BEAD_INTEGRAL_OF_CURRENT_SERV_DUE = 1611,
            E_3_DET_BEAD_ON_SERV_DUE = 1612,
            E_3_DET_IGNITOR_INJ_SERV_DUE = 1613,
            E_3_DET_PM_TUBE_ON_SERV_DUE = 1614,
            E_4_DET_COLLECTOR_ASSEMBLY_INJ_SERV_DUE = 1700,
            E_4_DET_JET_INJ_SERV_DUE = 1701,
            E_4_DET_IGNITOR_ON_SERV_DUE = 1702,
            E_4_DET_SWITCHING_SOLENOID_ON_SERV_DUE = 1703,
            E_4_DET_FILAMENT_ON_SERV_DUE = 1704,
            E_4_DET_INSERT_LINER_INJ_SERV_DUE = 1705,
            E_4_DET_TIME_SINCE_WIPE_TEST_SERV_DUE = 1706,
            E_4_DET_BEAD_INJ_SERV_DUE = 1707,
            E_4_DET_CERAMICS_INJ_SERV_DUE = 1708,
            E_4_DET_BEAD_BASELINE_OFFSET_SERV_DUE = 1709,
            E_4_DET_BEAD_BASELINE_VOLTAGE_SERV_DUE = 1710,
            E_4_DET_BEAD_INTEGRAL_OF_CURRENT_SERV_DUE = 1711,
            E_4_DET_BEAD_ON_SERV_DUE = 1712,
            E_4_DET_IGNITOR_INJ_SERV_DUE = 1713,
            E_4_DET_PM_TUBE_ON_SERV_DUE = 1714,
            /// <summary>
            /// Valve n, for n from 1 to 12, has three items starting at 1800 + 3(n - 1), in the
            /// order rotor, solenoid, maximum temperature. Valve 5 gives 1812, 1813 and 1814, and
            /// valve 12 ends the run at 1835.
            /// </summary>
            E_1_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1800,
            E_1_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1801,
            E_1_VLV_MAX_TEMPERATURE_SERV_DUE = 1802,
            E_2_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1803,
            E_2_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1804,
            E_2_VLV_MAX_TEMPERATURE_SERV_DUE = 1805,
            E_3_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1806,
            E_3_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1807,
            E_3_VLV_MAX_TEMPERATURE_SERV_DUE = 1808,
            E_4_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1809,
            E_4_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1810,
            E_4_VLV_MAX_TEMPERATURE_SERV_DUE = 1811,
            E_5_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1812,
            E_5_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1813,
            E_5_VLV_MAX_TEMPERATURE_SERV_DUE = 1814,
            E_6_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1815,
            E_6_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1816,
            E_6_VLV_MAX_TEMPERATURE_SERV_DUE = 1817,
            E_7_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1818,
            E_7_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1819,
            E_7_VLV_MAX_TEMPERATURE_SERV_DUE = 1820,
            E_8_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1821,
            E_8_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1822,
            E_8_VLV_MAX_TEMPERATURE_SERV_DUE = 1823,
            E_9_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1824,
            E_9_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1825,
            E_9_VLV_MAX_TEMPERATURE_SERV_DUE = 1826,
            E_10_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1827,
            E_10_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1828,
            E_10_VLV_MAX_TEMPERATURE_SERV_DUE = 1829,
            E_11_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1830,
            E_11_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1831,
            E_11_VLV_MAX_TEMPERATURE_SERV_DUE = 1832,
            E_12_VLV_ROTOR_ACTIVATIONS_SERV_DUE = 1833,
            E_12_VLV_SOLENOID_ACTIVATIONS_SERV_DUE = 1834,
            E_12_VLV_MAX_TEMPERATURE_SERV_DUE = 1835,
            /// <summary>
            /// The front injector takes 1900 to 1903 and the back injector takes 1904 to 1907 in
            /// the same item order, so each back code is its front code plus 4.
            /// </summary>
            E_F_INJ_SYRINGE_INJ_SERV_DUE = 1900,
            E_F_INJ_TOWER_INJ_SERV_DUE = 1901,
            E_F_INJ_SYRINGE_AGE_SERV_DUE = 1902,
            E_F_INJ_TOTAL_PLUNGER_MOVES_SERV_DUE = 1903,
            E_B_INJ_SYRINGE_INJ_SERV_DUE = 1904,
            E_B_INJ_TOWER_INJ_SERV_DUE = 1905,
            E_B_INJ_SYRINGE_AGE_SERV_DUE = 1906,
            E_B_INJ_TOTAL_PLUNGER_MOVES_SERV_DUE = 1907,
            /// <summary>
            /// Column n, for n from 1 to 6, starts at 2000 + 100(n - 1) and has eight items at
            /// offsets 0 to 7. For example, column 4's ON_TIME is 2300 + 7 = 2307.
            /// </summary>
            E_1_COL_INJECTIONS_SERV_DUE = 2000,
            E_1_COL_OVEN_CYCLES_SERV_DUE = 2001,
            E_1_COL_LENGTH_SERV_DUE = 2002,
            E_1_COL_RUN_COUNT_SERV_DUE = 2003,
            E_1_COL_TIME_OVER_PROG_MAX_SERV_DUE = 2004,
            E_1_COL_TIME_OVER_MAX_TEMP_SERV_DUE = 2005,
            E_1_COL_MAX_APPLIED_TEMP_SERV_DUE = 2006,
            E_1_COL_ON_TIME_SERV_DUE = 2007,
            E_2_COL_INJECTIONS_SERV_DUE = 2100,
            E_2_COL_OVEN_CYCLES_SERV_DUE = 2101,
            E_2_COL_LENGTH_SERV_DUE = 2102,
            E_2_COL_RUN_COUNT_SERV_DUE = 2103,
            E_2_COL_TIME_OVER_PROG_MAX_SERV_DUE = 2104,
            E_2_COL_TIME_OVER_MAX_TEMP_SERV_DUE = 2105,
            E_2_COL_MAX_APPLIED_TEMP_SERV_DUE = 2106,
            E_2_COL_ON_TIME_SERV_DUE = 2107,
            E_3_COL_INJECTIONS_SERV_DUE = 2200,
            E_3_COL_OVEN_CYCLES_SERV_DUE = 2201,
            E_3_COL_LENGTH_SERV_DUE = 2202,
            E_3_COL_RUN_COUNT_SERV_DUE = 2203,
            E_3_COL_TIME_OVER_PROG_MAX_SERV_DUE = 2204,
            E_3_COL_TIME_OVER_MAX_TEMP_SERV_DUE = 2205,
            E_3_COL_MAX_APPLIED_TEMP_SERV_DUE = 2206,
            E_3_COL_ON_TIME_SERV_DUE = 2207,
            E_4_COL_INJECTIONS_SERV_DUE = 2300,
            E_4_COL_OVEN_CYCLES_SERV_DUE = 2301,
            E_4_COL_LENGTH_SERV_DUE = 2302,
            E_4_COL_RUN_COUNT_SERV_DUE = 2303,
            E_4_COL_TIME_OVER_PROG_MAX_SERV_DUE = 2304,
            E_4_COL_TIME_OVER_MAX_TEMP_SERV_DUE = 2305,
            E_4_COL_MAX_APPLIED_TEMP_SERV_DUE = 2306,
            E_4_COL_ON_TIME_SERV_DUE = 2307,
            E_5_COL_INJECTIONS_SERV_DUE = 2400,
            E_5_COL_OVEN_CYCLES_SERV_DUE = 2401,
            E_5_COL_LENGTH_SERV_DUE = 2402,
            E_5_COL_RUN_COUNT_SERV_DUE = 2403,
            E_5_COL_TIME_OVER_PROG_MAX_SERV_DUE = 2404,
            E_5_COL_TIME_OVER_MAX_TEMP_SERV_DUE = 2405,
            E_5_COL_MAX_APPLIED_TEMP_SERV_DUE = 2406,
            E_5_COL_ON_TIME_SERV_DUE = 2407,
            E_6_COL_INJECTIONS_SERV_DUE = 2500,
            E_6_COL_OVEN_CYCLES_SERV_DUE = 2501,
            E_6_COL_LENGTH_SERV_DUE = 2502,
            E_6_COL_RUN_COUNT_SERV_DUE = 2503,
            E_6_COL_TIME_OVER_PROG_MAX_SERV_DUE = 2504,
            E_6_COL_TIME_OVER_MAX_TEMP_SERV_DUE = 2505,
            E_6_COL_MAX_APPLIED_TEMP_SERV_DUE = 2506,
            E_6_COL_ON_TIME_SERV_DUE = 2507,
            /// <summary>
            /// User-defined items 1 to 5 take 2600 to 2604, so item n is 2599 + n. FHS items take
            /// 2613 to 2623 and BHS items take 2624 to 2634 in the same order, so each BHS code is
            /// its FHS code plus 11.
            /// </summary>
            E_1_USER_DEFINED_SERV_DUE = 2600,
            E_2_USER_DEFINED_SERV_DUE = 2601,
            E_3_USER_DEFINED_SERV_DUE = 2602,
            E_4_USER_DEFINED_SERV_DUE = 2603,
            E_5_USER_DEFINED_SERV_DUE = 2604,
            E_MS_PUMP_MAINTENANCE_SERV_DUE = 2605,
            E_MS_FILAMENT_1_CHANGE_SERV_DUE = 2606,
            E_MS_FILAMENT_2_CHANGE_SERV_DUE = 2607,
            E_MS_TIME_SINCE_SOURCE_CLEANED_SERV_DUE = 2608,
            E_MS_EMV_AT_LAST_TUNE_SERV_DUE = 2609,
            E_INSTR_ON_TIME_SERV_DUE = 2610,
            E_INSTR_RUN_COUNT_SERV_DUE = 2611,
            E_INSTR_GAS_FILTERS_SERV_DUE = 2612,
            E_FHS_ON_TIME_SERV_DUE = 2613,
            E_FHS_RUN_COUNT_SERV_DUE = 2614,
            E_FHS_TRANSFER_LINE_SERV_DUE = 2615,
            E_FHS_PROBE_SERV_DUE = 2616,
            E_FHS_VENT_VALVE_SERV_DUE = 2617,
            E_FHS_SIX_PORT_ROTOR_SERV_DUE = 2618,
            E_FHS_SIX_PORT_VALVE_SERV_DUE = 2619,
            E_FHS_SAMPLE_LOOP_SERV_DUE = 2620,
            E_FHS_VENT_TUBING_SERV_DUE = 2621,
            E_FHS_GRIPPER_PAD_SERV_DUE = 2622,
            E_FHS_GRIPPER_CALIBRATION_SERV_DUE = 2623,
            E_BHS_ON_TIME_SERV_DUE = 2624,
            E_BHS_RUN_COUNT_SERV_DUE = 2625,
            E_BHS_TRANSFER_LINE_SERV_DUE = 2626,
            E_BHS_PROBE_SERV_DUE = 2627,
            E_BHS_VENT_VALVE_SERV_DUE = 2628,
            E_BHS_SIX_PORT_ROTOR_SERV_DUE = 2629,
            E_BHS_SIX_PORT_VALVE_SERV_DUE = 2630,
            E_BHS_SAMPLE_LOOP_SERV_DUE = 2631,
            E_BHS_VENT_TUBING_SERV_DUE = 2632,
            E_BHS_GRIPPER_PAD_SERV_DUE = 2633,
            E_BHS_GRIPPER_CALIBRATION_SERV_DUE = 2634,
            E_H2S_CALIB_SERV_DUE = 2635,
            /// <summary>
            /// This is an ordinary member, so it is included whenever every value of the enum is
            /// listed, for example by Enum.GetValues. Its value minus 2600 is 36, which equals the
            /// number of named codes in the 26xx block before it.
            /// </summary>
            E_LAST_SERV_DUE_Placeholder = 2636, //Indicates the last entry,(count for number indexes)
            /// <summary>
            /// The serviced section mirrors the service-due section 2000 higher, block by block:
            /// front inlet at 3200, back inlet at 3300, detectors at 3400 to 3700, valves at 3800,
            /// injectors at 3900, columns at 4000 to 4500, and the remaining items at 4600.
            /// </summary>
            E_F_INL_SEPTUM_INJ_SERVICED = 3200,
            E_F_INL_LINER_INJ_SERVICED = 3201,
            E_F_INL_GOLD_SEAL_INJ_SERVICED = 3202,
            E_F_INL_LINER_O_RING_INJ_SERVICED = 3203,
            E_F_INL_SPLIT_VENT_TRAP_INJ_SERVICED = 3204,
            E_F_INL_TOP_WELDMENT_O_RING_INJ_SERVICED = 3205,
            E_F_INL_COL_ADAPTER_SILVER_SEAL_INJ_SERVICED = 3206,
            E_F_INL_TEFLON_FERRULE_INJ_SERVICED = 3207,
            E_F_INL_SEPTUMLESS_HEAD_INJ_SERVICED = 3208,
            E_F_INL_CRYO_COOLING_CYCLES_SERVICED = 3209,
            E_F_INL_GOLD_SEAL_AGE_SERVICED = 3210,
            E_F_INL_LINER_AGE_SERVICED = 3211,
            E_F_INL_O_RING_AGE_SERVICED = 3212,
            E_F_INL_SPLIT_VENT_TRAP_AGE_SERVICED = 3213,
            E_F_INL_TOP_WELDMENT_O_RING_AGE_SERVICED = 3214,
            E_F_INL_TEFLON_FERRULE_AGE_SERVICED = 3215,
            E_F_INL_CLEAN_BOTTOM_SEAL_INJ_SERVICED = 3216,
            E_B_INL_SEPTUM_INJ_SERVICED = 3300,
            E_B_INL_LINER_INJ_SERVICED = 3301,
            E_B_INL_GOLD_SEAL_INJ_SERVICED = 3302,
            E_B_INL_LINER_O_RING_INJ_SERVICED = 3303,
            E_B_INL_SPLIT_VENT_TRAP_INJ_SERVICED = 3304,
            E_B_INL_TOP_WELDMENT_O_RING_INJ_SERVICED = 3305,
            E_B_INL_COL_ADAPTER_SILVER_SEAL_INJ_SERVICED = 3306,
            E_B_INL_TEFLON_FERRULE_INJ_SERVICED = 3307,
            E_B_INL_SEPTUMLESS_HEAD_INJ_SERVICED = 3308,
            E_B_INL_CRYO_COOLING_CYCLES_SERVICED = 3309,
            E_B_INL_GOLD_SEAL_AGE_SERVICED = 3310,
            E_B_INL_LINER_AGE_SERVICED = 3311,
            E_B_INL_O_RING_AGE_SERVICED = 3312,
            E_B_INL_SPLIT_VENT_TRAP_AGE_SERVICED = 3313,
            E_B_INL_TOP_WELDMENT_O_RING_AGE_SERVICED = 3314,
            E_B_INL_TEFLON_FERRULE_AGE_SERVICED = 3315,
            E_B_INL_CLEAN_BOTTOM_SEAL_INJ_SERVICED = 3316,
            /// <summary>
            /// Detector serviced codes keep the same offsets as their service-due twins; for
            /// example, front detector BEAD_ON is 1412 + 2000 = 3412.
            /// </summary>
            E_F_DET_COLLECTOR_ASSEMBLY_INJ_SERVICED = 3400,
            E_F_DET_JET_INJ_SERVICED = 3401,
            E_F_DET_IGNITOR_ON_SERVICED = 3402,
            E_F_DET_SWITCHING_SOLENOID_ON_SERVICED = 3403,
            E_F_DET_FILAMENT_ON_SERVICED = 3404,
            E_F_DET_INSERT_LINER_INJ_SERVICED = 3405,
            E_F_DET_TIME_SINCE_WIPE_TEST_SERVICED = 3406,
            E_F_DET_BEAD_INJ_SERVICED = 3407,
            E_F_DET_CERAMICS_INJ_SERVICED = 3408,
            E_F_DET_BEAD_BASELINE_OFFSET_SERVICED = 3409,
            E_F_DET_BEAD_BASELINE_VOLTAGE_SERVICED = 3410,
            E_F_DET_BEAD_INTEGRAL_OF_CURRENT_SERVICED = 3411,
            E_F_DET_BEAD_ON_SERVICED = 3412,
            E_F_DET_IGNITOR_INJ_SERVICED = 3413,
            E_F_DET_PM_TUBE_ON_SERVICED = 3414,
            E_B_DET_COLLECTOR_ASSEMBLY_INJ_SERVICED = 3500,
            E_B_DET_JET_INJ_SERVICED = 3501,
            E_B_DET_IGNITOR_ON_SERVICED = 3502,
            E_B_DET_SWITCHING_SOLENOID_ON_SERVICED = 3503,
            E_B_DET_FILAMENT_ON_SERVICED = 3504,
            E_B_DET_INSERT_LINER_INJ_SERVICED = 3505,
            E_B_DET_TIME_SINCE_WIPE_TEST_SERVICED = 3506,
            E_B_DET_BEAD_INJ_SERVICED = 3507,
            E_B_DET_CERAMICS_INJ_SERVICED = 3508,
            E_B_DET_BEAD_BASELINE_OFFSET_SERVICED = 3509,
            E_B_DET_BEAD_BASELINE_VOLTAGE_SERVICED = 3510,
            E_B_DET_BEAD_INTEGRAL_OF_CURRENT_SERVICED = 3511,
            E_B_DET_BEAD_ON_SERVICED = 3512,
            E_B_DET_IGNITOR_INJ_SERVICED = 3513,
            E_B_DET_PM_TUBE_ON_SERVICED = 3514,
            E_3_DET_COLLECTOR_ASSEMBLY_INJ_SERVICED = 3600,
            E_3_DET_JET_INJ_SERVICED = 3601,
            E_3_DET_IGNITOR_ON_SERVICED = 3602,
            E_3_DET_SWITCHING_SOLENOID_ON_SERVICED = 3603,
            E_3_DET_FILAMENT_ON_SERVICED = 3604,
            E_3_DET_INSERT_LINER_INJ_SERVICED = 3605,
            E_3_DET_TIME_SINCE_WIPE_TEST_SERVICED = 3606,
            E_3_DET_BEAD_INJ_SERVICED = 3607,
            E_3_DET_CERAMICS_INJ_SERVICED = 3608,
            E_3_DET_BEAD_BASELINE_OFFSET_SERVICED = 3609,
            E_3_DET_BEAD_BASELINE_VOLTAGE_SERVICED = 3610,
            E_3_DET_BEAD_INTEGRAL_OF_CURRENT_SERVICED = 3611,
            E_3_DET_BEAD_ON_SERVICED = 3612,
            E_3_DET_IGNITOR_INJ_SERVICED = 3613,
            E_3_DET_PM_TUBE_ON_SERVICED = 3614,
            E_4_DET_COLLECTOR_ASSEMBLY_INJ_SERVICED = 3700,
            E_4_DET_JET_INJ_SERVICED = 3701,
            E_4_DET_IGNITOR_ON_SERVICED = 3702,
            E_4_DET_SWITCHING_SOLENOID_ON_SERVICED = 3703,
            E_4_DET_FILAMENT_ON_SERVICED = 3704,
            E_4_DET_INSERT_LINER_INJ_SERVICED = 3705,
            E_4_DET_TIME_SINCE_WIPE_TEST_SERVICED = 3706,
            E_4_DET_BEAD_INJ_SERVICED = 3707,
            E_4_DET_CERAMICS_INJ_SERVICED = 3708,
            E_4_DET_BEAD_BASELINE_OFFSET_SERVICED = 3709,
            E_4_DET_BEAD_BASELINE_VOLTAGE_SERVICED = 3710,
            E_4_DET_BEAD_INTEGRAL_OF_CURRENT_SERVICED = 3711,
            E_4_DET_BEAD_ON_SERVICED = 3712,
            E_4_DET_IGNITOR_INJ_SERVICED = 3713,
            E_4_DET_PM_TUBE_ON_SERVICED = 3714,
            /// <summary>
            /// The valve rule carries over unchanged: valve n starts at 3800 + 3(n - 1), so valve
            /// 5's rotor code is 3812.
            /// </summary>
            E_1_VLV_ROTOR_ACTIVATIONS_SERVICED = 3800,
            E_1_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3801,
            E_1_VLV_MAX_TEMPERATURE_SERVICED = 3802,
            E_2_VLV_ROTOR_ACTIVATIONS_SERVICED = 3803,
            E_2_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3804,
            E_2_VLV_MAX_TEMPERATURE_SERVICED = 3805,
            E_3_VLV_ROTOR_ACTIVATIONS_SERVICED = 3806,
            E_3_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3807,
            E_3_VLV_MAX_TEMPERATURE_SERVICED = 3808,
            E_4_VLV_ROTOR_ACTIVATIONS_SERVICED = 3809,
            E_4_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3810,
            E_4_VLV_MAX_TEMPERATURE_SERVICED = 3811,
            E_5_VLV_ROTOR_ACTIVATIONS_SERVICED = 3812,
            E_5_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3813,
            E_5_VLV_MAX_TEMPERATURE_SERVICED = 3814,
            E_6_VLV_ROTOR_ACTIVATIONS_SERVICED = 3815,
            E_6_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3816,
            E_6_VLV_MAX_TEMPERATURE_SERVICED = 3817,
            E_7_VLV_ROTOR_ACTIVATIONS_SERVICED = 3818,
            E_7_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3819,
            E_7_VLV_MAX_TEMPERATURE_SERVICED = 3820,
            E_8_VLV_ROTOR_ACTIVATIONS_SERVICED = 3821,
            E_8_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3822,
            E_8_VLV_MAX_TEMPERATURE_SERVICED = 3823,
            E_9_VLV_ROTOR_ACTIVATIONS_SERVICED = 3824,
            E_9_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3825,
            E_9_VLV_MAX_TEMPERATURE_SERVICED = 3826,
            E_10_VLV_ROTOR_ACTIVATIONS_SERVICED = 3827,
            E_10_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3828,
            E_10_VLV_MAX_TEMPERATURE_SERVICED = 3829,
            E_11_VLV_ROTOR_ACTIVATIONS_SERVICED = 3830,
            E_11_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3831,
            E_11_VLV_MAX_TEMPERATURE_SERVICED = 3832,
            E_12_VLV_ROTOR_ACTIVATIONS_SERVICED = 3833,
            E_12_VLV_SOLENOID_ACTIVATIONS_SERVICED = 3834,
            E_12_VLV_MAX_TEMPERATURE_SERVICED = 3835,
            E_F_INJ_SYRINGE_INJ_SERVICED = 3900,
            E_F_INJ_TOWER_INJ_SERVICED = 3901,
            E_F_INJ_SYRINGE_AGE_SERVICED = 3902,
            E_F_INJ_TOTAL_PLUNGER_MOVES_SERVICED = 3903,
            E_B_INJ_SYRINGE_INJ_SERVICED = 3904,
            E_B_INJ_TOWER_INJ_SERVICED = 3905,
            E_B_INJ_SYRINGE_AGE_SERVICED = 3906,
            E_B_INJ_TOTAL_PLUNGER_MOVES_SERVICED = 3907,
            /// <summary>
            /// The column rule carries over as well: column n starts at 4000 + 100(n - 1), so
            /// column 6's ON_TIME is 4507.
            /// </summary>
            E_1_COL_INJECTIONS_SERVICED = 4000,
            E_1_COL_OVEN_CYCLES_SERVICED = 4001,
            E_1_COL_LENGTH_SERVICED = 4002,
            E_1_COL_RUN_COUNT_SERVICED = 4003,
            E_1_COL_TIME_OVER_PROG_MAX_SERVICED = 4004,
            E_1_COL_TIME_OVER_MAX_TEMP_SERVICED = 4005,
            E_1_COL_MAX_APPLIED_TEMP_SERVICED = 4006,
            E_1_COL_ON_TIME_SERVICED = 4007,
            E_2_COL_INJECTIONS_SERVICED = 4100,
            E_2_COL_OVEN_CYCLES_SERVICED = 4101,
            E_2_COL_LENGTH_SERVICED = 4102,
            E_2_COL_RUN_COUNT_SERVICED = 4103,
            E_2_COL_TIME_OVER_PROG_MAX_SERVICED = 4104,
            E_2_COL_TIME_OVER_MAX_TEMP_SERVICED = 4105,
            E_2_COL_MAX_APPLIED_TEMP_SERVICED = 4106,
            E_2_COL_ON_TIME_SERVICED = 4107,
            E_3_COL_INJECTIONS_SERVICED = 4200,
            E_3_COL_OVEN_CYCLES_SERVICED = 4201,
            E_3_COL_LENGTH_SERVICED = 4202,
            E_3_COL_RUN_COUNT_SERVICED = 4203,
            E_3_COL_TIME_OVER_PROG_MAX_SERVICED = 4204,
            E_3_COL_TIME_OVER_MAX_TEMP_SERVICED = 4205,
            E_3_COL_MAX_APPLIED_TEMP_SERVICED = 4206,
            E_3_COL_ON_TIME_SERVICED = 4207,
            E_4_COL_INJECTIONS_SERVICED = 4300,
            E_4_COL_OVEN_CYCLES_SERVICED = 4301,
            E_4_COL_LENGTH_SERVICED = 4302,
            E_4_COL_RUN_COUNT_SERVICED = 4303,
            E_4_COL_TIME_OVER_PROG_MAX_SERVICED = 4304,
            E_4_COL_TIME_OVER_MAX_TEMP_SERVICED = 4305,
            E_4_COL_MAX_APPLIED_TEMP_SERVICED = 4306,
            E_4_COL_ON_TIME_SERVICED = 4307,
            E_5_COL_INJECTIONS_SERVICED = 4400,
            E_5_COL_OVEN_CYCLES_SERVICED = 4401,
            E_5_COL_LENGTH_SERVICED = 4402,
            E_5_COL_RUN_COUNT_SERVICED = 4403,
            E_5_COL_TIME_OVER_PROG_MAX_SERVICED = 4404,
            E_5_COL_TIME_OVER_MAX_TEMP_SERVICED = 4405,
            E_5_COL_MAX_APPLIED_TEMP_SERVICED = 4406,
            E_5_COL_ON_TIME_SERVICED = 4407,
            E_6_COL_INJECTIONS_SERVICED = 4500,
            E_6_COL_OVEN_CYCLES_SERVICED = 4501,
            E_6_COL_LENGTH_SERVICED = 4502,
            E_6_COL_RUN_COUNT_SERVICED = 4503,
            E_6_COL_TIME_OVER_PROG_MAX_SERVICED = 4504,
            E_6_COL_TIME_OVER_MAX_TEMP_SERVICED = 4505,
            E_6_COL_MAX_APPLIED_TEMP_SERVICED = 4506,
            E_6_COL_ON_TIME_SERVICED = 4507,
            E_1_USER_DEFINED_SERVICED = 4600,
            E_2_USER_DEFINED_SERVICED = 4601,
            E_3_USER_DEFINED_SERVICED = 4602,
            E_4_USER_DEFINED_SERVICED = 4603,
            E_5_USER_DEFINED_SERVICED = 4604,
            E_MS_PUMP_MAINTENANCE_SERVICED = 4605,
            E_MS_FILAMENT_1_CHANGE_SERVICED = 4606,
            E_MS_FILAMENT_2_CHANGE_SERVICED = 4607,
            E_MS_TIME_SINCE_SOURCE_CLEANED_SERVICED = 4608,
            E_MS_EMV_AT_LAST_TUNE_SERVICED = 4609,
            E_INSTR_ON_TIME_SERVICED = 4610,
            E_INSTR_RUN_COUNT_SERVICED = 4611,
            E_INSTR_GAS_FILTERS_SERVICED = 4612,
            E_FHS_ON_TIME_SERVICED = 4613,
            E_FHS_RUN_COUNT_SERVICED = 4614,
            E_FHS_TRANSFER_LINE_SERVICED = 4615,
            E_FHS_PROBE_SERVICED = 4616,
            E_FHS_VENT_VALVE_SERVICED = 4617,
            E_FHS_SIX_PORT_ROTOR_SERVICED = 4618,
            E_FHS_SIX_PORT_VALVE_SERVICED = 4619,
            E_FHS_SAMPLE_LOOP_SERVICED = 4620,
            E_FHS_VENT_TUBING_SERVICED = 4621,
            E_FHS_GRIPPER_PAD_SERVICED = 4622,
            E_FHS_GRIPPER_CALIBRATION_SERVICED = 4623,
            E_BHS_ON_TIME_SERVICED = 4624,
            E_BHS_RUN_COUNT_SERVICED = 4625,
            E_BHS_TRANSFER_LINE_SERVICED = 4626,
            E_BHS_PROBE_SERVICED = 4627,
            E_BHS_VENT_VALVE_SERVICED = 4628,
            E_BHS_SIX_PORT_ROTOR_SERVICED = 4629,
            E_BHS_SIX_PORT_VALVE_SERVICED = 4630,
            E_BHS_SAMPLE_LOOP_SERVICED = 4631,
            E_BHS_VENT_TUBING_SERVICED = 4632,
            E_BHS_GRIPPER_PAD_SERVICED = 4633,
            E_BHS_GRIPPER_CALIBRATION_SERVICED = 4634,
            E_H2S_CALIB_SERVICED = 4635,
            /// <summary>
            /// 4636 is 2636 + 2000, and 4636 minus 4600 again gives 36, matching the named codes in
            /// the 46xx block. Like the other placeholder, it is included whenever all members are
            /// listed.
            /// </summary>
            E_LAST_SERVICED_Placeholder = 4636,//indicates the last index in use,(count for number of indexes)
        };
        /// <summary>
        /// This is the only list here constructed with a resource manager, taken from
        /// MaintenanceLogEntries.ResourceManager. Because it is a static initializer, an exception
        /// thrown while evaluating that argument would surface as a failure to initialise the whole
        /// class, not just this field.
        /// </summary>
        public static i18NEnum<MaintenanceLogEntriesEnum> MaintenanceLogLookup = new i18NEnum<MaintenanceLogEntriesEnum>(MaintenanceLogEntries.ResourceManager);
        public static i18NEnum<MSSConfigEnum> MSSConfigModes = new i18NEnum<MSSConfigEnum>();
        public static i18NEnum<MSSOperationModeEnum> MSSOpModes = new i18NEnum<MSSOperationModeEnum>();
        public static i18NEnum<MSD_STATE> MSDStatus = new i18NEnum<MSD_STATE>();
        public static i18NEnum<HydrogenSensorState> HydrogenSensorStatus = new i18NEnum<HydrogenSensorState>();
        public static i18NEnum<HeadspaceCommunicationState> HeadspaceCommState = new i18NEnum<HeadspaceCommunicationState>();
        /// <summary>
        /// The field name is spelled DectorPositions and must be referenced with exactly that
        /// spelling.
        /// </summary>
        public static i18NEnum<DetectorPositionID> DectorPositions = new i18NEnum<DetectorPositionID>();
        public static i18NEnum<ALSBarcodeSymEnum> AlsBarcodeSymbols = new i18NEnum<ALSBarcodeSymEnum>();
        /// <summary>
        /// Built over BusType, even though the field name has its own prefix; callers look it up by
        /// the name AQMBusType.
        /// </summary>
        public static i18NEnum<BusType> AQMBusType = new i18NEnum<BusType>();
        public static i18NEnum<ALSInjModeEnum> ALSInjMode = new i18NEnum<ALSInjModeEnum>();
        public static i18NEnum<SequenceActionEnum> SequenceActions = new i18NEnum<SequenceActionEnum>();
        public static i18NEnum<IntuvoCooldownModes> CooldownModes = new i18NEnum<IntuvoCooldownModes>();
        public static i18NEnum<IqRteEvent> IqRteEvents = new i18NEnum<IqRteEvent>();
        public static i18NEnum<IqSigSource> IqSigSources = new i18NEnum<IqSigSource>();
        public static i18NEnum<GasCleanModuleState> GasCleanState = new i18NEnum<GasCleanModuleState>();
        public static i18NEnum<CalibrationModeID> CalibIDs = new i18NEnum<CalibrationModeID>();
        public static i18NEnum<SampleSelectorState> SelectorState = new i18NEnum<SampleSelectorState>();
        public static i18NEnum<PE_WarningLevel> PEWarningLevel = new i18NEnum<PE_WarningLevel>();
        public static i18NEnum<HeadspaceType> HSType = new i18NEnum<HeadspaceType>();
        public static i18NEnum<InletSamplerEnum> InletSamplerTypes = new i18NEnum<InletSamplerEnum>();
        public static i18NEnum<BusControlModeEnum> BusControlModes = new i18NEnum<BusControlModeEnum>();
        public static i18NEnum<InletMethodSetpointsOperationMode> InlOpnModes = new i18NEnum<InletMethodSetpointsOperationMode>();
        /// <summary>
        /// Sub-states of an injection have their own list, separate from ALSInjMode above, which is
        /// built over ALSInjModeEnum.
        /// </summary>
        public static i18NEnum<InjectionSubstate> ALSInjectionSubState = new i18NEnum<InjectionSubstate>();
        public static i18NEnum<KeyboardLockOptions> KBLocks = new i18NEnum<KeyboardLockOptions>();
        public static i18NEnum<CFTTypeEnum> CFTTypes = new i18NEnum<CFTTypeEnum>();
        /// <summary>
        /// This is the last list in the region and is built over VialType. It reads no earlier
        /// field, so new lists can follow it without any ordering concern unless they read one
        /// another.
        /// </summary>
        public static i18NEnum<VialType> ALSVialType= new i18NEnum<VialType>();
        #endregion
    }
}
