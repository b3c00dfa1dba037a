/*
 * Exposes localized text as static read-only string properties, each fetching from
 * ResourceManager, with resourceCulture, the entry whose key is the property's own name. Nothing
 * is cached: every read does a fresh lookup, so the text follows whatever resourceCulture holds at
 * that moment. The key literal is written separately from the property name. Renaming a property
 * therefore leaves its key unchanged, and a key edit needs a matching resource entry.
 */
namespace Agilent.Analytical.GC7890
{
    public partial class u18N
    {
        /// <summary>
        /// The thirty properties from here to SUBSYSTEM_VALVE_DVC share the SUBSYSTEM_ prefix and
        /// _DVC suffix in both name and key, yet each is an independent lookup, none built from
        /// another.
        /// </summary>
        public static string SUBSYSTEM_BACK_INJECTOR_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_BACK_INJECTOR_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_BACK_INLET_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_BACK_INLET_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_COLUMN_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_COLUMN_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_CRYO_VALVE_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_CRYO_VALVE_DVC", resourceCulture); }
        }

        /// <summary>
        /// SUBSYSTEM_EPC_AUX_DVC and the A, B and C module keys are four separate entries; the
        /// letter is part of the literal key, so a further module needs its own property and
        /// resource entry.
        /// </summary>
        public static string SUBSYSTEM_EPC_AUX_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_EPC_AUX_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_EPC_AUX_MODULE_A_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_EPC_AUX_MODULE_A_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_EPC_AUX_MODULE_B_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_EPC_AUX_MODULE_B_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_EPC_AUX_MODULE_C_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_EPC_AUX_MODULE_C_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_EXTERNAL_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_EXTERNAL_DVC", resourceCulture); }
        }

        /// <summary>
        /// FOURTH, FRONT and THIRD detector keys form a family by name only; each property maps to
        /// exactly one literal key.
        /// </summary>
        public static string SUBSYSTEM_FOURTH_DETECTOR_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_FOURTH_DETECTOR_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_FRONT_DETECTOR_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_FRONT_DETECTOR_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_FRONT_INJECTOR_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_FRONT_INJECTOR_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_FRONT_INLET_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_FRONT_INLET_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_HOST_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_HOST_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_INSTRUMENT_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_INSTRUMENT_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_METHOD_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_METHOD_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_MULTIPOSITION_VALVE_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_MULTIPOSITION_VALVE_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_NO_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_NO_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_OVEN_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_OVEN_DVC", resourceCulture); }
        }

        /// <summary>
        /// PCM_A, PCM_B and PCM_C use the same letter-in-the-key scheme as the EPC aux modules,
        /// with the same consequence when extending it.
        /// </summary>
        public static string SUBSYSTEM_PCM_A_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_PCM_A_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_PCM_B_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_PCM_B_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_PCM_C_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_PCM_C_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_SAMPLER_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_SAMPLER_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_SAMPLING_VALVE_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_SAMPLING_VALVE_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_THERMAL_AUX_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_THERMAL_AUX_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_THERMAL_SYSTEM_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_THERMAL_SYSTEM_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_THIRD_DETECTOR_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_THIRD_DETECTOR_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_TRAY_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_TRAY_DVC", resourceCulture); }
        }

        public static string SUBSYSTEM_VALVE_BOX_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_VALVE_BOX_DVC", resourceCulture); }
        }

        /// <summary>
        /// SUBSYSTEM_VALVE_DVC and SUBSYSTEM_VALVE_BOX_DVC are distinct from the plain VALVE and
        /// VALVE_BOX keys further down; changing the text of one pair leaves the other untouched.
        /// </summary>
        public static string SUBSYSTEM_VALVE_DVC
        {
            get { return ResourceManager.GetString("SUBSYSTEM_VALVE_DVC", resourceCulture); }
        }

        /// <summary>
        /// From here on the keys share no common prefix; each getter is still the same single
        /// GetString call with its own name as key.
        /// </summary>
        public static string SUMMARY
        {
            get { return ResourceManager.GetString("SUMMARY", resourceCulture); }
        }

        public static string SUPPORTED
        {
            get { return ResourceManager.GetString("SUPPORTED", resourceCulture); }
        }

        public static string SUPPRESS_GC_RUN
        {
            get { return ResourceManager.GetString("SUPPRESS_GC_RUN", resourceCulture); }
        }

        public static string SWITCH
        {
            get { return ResourceManager.GetString("SWITCH", resourceCulture); }
        }

        public static string SWITCHED
        {
            get { return ResourceManager.GetString("SWITCHED", resourceCulture); }
        }

        public static string SYRINGE
        {
            get { return ResourceManager.GetString("SYRINGE", resourceCulture); }
        }

        /// <summary>
        /// SYRINGE_SIZE is its own entry; its text is not composed from SYRINGE.
        /// </summary>
        public static string SYRINGE_SIZE
        {
            get { return ResourceManager.GetString("SYRINGE_SIZE", resourceCulture); }
        }

        public static string TCD
        {
            get { return ResourceManager.GetString("TCD", resourceCulture); }
        }

        public static string TD_XFERLINE_TEMP
        {
            get { return ResourceManager.GetString("TD_XFERLINE_TEMP", resourceCulture); }
        }

        /// <summary>
        /// TEMPERATURE, TEMPERATURE2 and TEMPERATURERANGE are three unrelated keys; the digit and
        /// the suffix are part of the key string, not a parameter.
        /// </summary>
        public static string TEMPERATURE
        {
            get { return ResourceManager.GetString("TEMPERATURE", resourceCulture); }
        }

        public static string TEMPERATURE2
        {
            get { return ResourceManager.GetString("TEMPERATURE2", resourceCulture); }
        }

        public static string TEMPERATURERANGE
        {
            get { return ResourceManager.GetString("TEMPERATURERANGE", resourceCulture); }
        }

        /// <summary>
        /// TEST_PLOT and TestPlot differ only in case and an underscore, yet are requested as two
        /// separate keys; whether a lookup matches regardless of case depends on how
        /// ResourceManager is set up.
        /// </summary>
        public static string TEST_PLOT
        {
            get { return ResourceManager.GetString("TEST_PLOT", resourceCulture); }
        }

        public static string TestPlot
        {
            get { return ResourceManager.GetString("TestPlot", resourceCulture); }
        }

        public static string TestSig
        {
            get { return ResourceManager.GetString("TestSig", resourceCulture); }
        }

        public static string THERMAL
        {
            get { return ResourceManager.GetString("THERMAL", resourceCulture); }
        }

        /// <summary>
        /// The _1, _2 and _3 thermal aux keys are fixed literals; no getter takes an index, so
        /// selecting one means naming the matching property.
        /// </summary>
        public static string THERMAL_AUX_1
        {
            get { return ResourceManager.GetString("THERMAL_AUX_1", resourceCulture); }
        }

        public static string THERMAL_AUX_2
        {
            get { return ResourceManager.GetString("THERMAL_AUX_2", resourceCulture); }
        }

        public static string THERMAL_AUX_3
        {
            get { return ResourceManager.GetString("THERMAL_AUX_3", resourceCulture); }
        }

        public static string THERMAL_DESORB
        {
            get { return ResourceManager.GetString("THERMAL_DESORB", resourceCulture); }
        }

        /// <summary>
        /// Mixed-case keys such as ThermalAuxType, TrayLocation and timesSEC must appear in the
        /// resource entries exactly as written here.
        /// </summary>
        public static string ThermalAuxType
        {
            get { return ResourceManager.GetString("ThermalAuxType", resourceCulture); }
        }

        /// <summary>
        /// THIRD, THIRD_DETECTOR, THIRD_PARTY_CRYO and THIRD_SIGNAL share only a prefix; editing
        /// the text of THIRD leaves the longer keys unchanged.
        /// </summary>
        public static string THIRD
        {
            get { return ResourceManager.GetString("THIRD", resourceCulture); }
        }

        public static string THIRD_DETECTOR
        {
            get { return ResourceManager.GetString("THIRD_DETECTOR", resourceCulture); }
        }

        public static string THIRD_PARTY_CRYO
        {
            get { return ResourceManager.GetString("THIRD_PARTY_CRYO", resourceCulture); }
        }

        public static string THIRD_SIGNAL
        {
            get { return ResourceManager.GetString("THIRD_SIGNAL", resourceCulture); }
        }

        public static string TIME
        {
            get { return ResourceManager.GetString("TIME", resourceCulture); }
        }

        public static string TIMEOUT_DETECTION
        {
            get { return ResourceManager.GetString("TIMEOUT_DETECTION", resourceCulture); }
        }

        public static string timesSEC
        {
            get { return ResourceManager.GetString("timesSEC", resourceCulture); }
        }

        public static string TOTAL_FLOW
        {
            get { return ResourceManager.GetString("TOTAL_FLOW", resourceCulture); }
        }

        public static string TOWER_FAN
        {
            get { return ResourceManager.GetString("TOWER_FAN", resourceCulture); }
        }

        public static string TRACK_OVEN
        {
            get { return ResourceManager.GetString("TRACK_OVEN", resourceCulture); }
        }

        public static string TRANSFERLINE_TEMPERATURE
        {
            get { return ResourceManager.GetString("TRANSFERLINE_TEMPERATURE", resourceCulture); }
        }

        public static string TRAP_1
        {
            get { return ResourceManager.GetString("TRAP_1", resourceCulture); }
        }

        public static string TRAY
        {
            get { return ResourceManager.GetString("TRAY", resourceCulture); }
        }

        /// <summary>
        /// TRAY_CHILLER_ENABLED, _HEATER and _RANGE group by name with TRAY_CHLLER_TEMP below,
        /// whose key is spelled exactly as written there, so its resource entry must match that
        /// spelling.
        /// </summary>
        public static string TRAY_CHILLER_ENABLED
        {
            get { return ResourceManager.GetString("TRAY_CHILLER_ENABLED", resourceCulture); }
        }

        public static string TRAY_CHILLER_HEATER
        {
            get { return ResourceManager.GetString("TRAY_CHILLER_HEATER", resourceCulture); }
        }

        public static string TRAY_CHILLER_RANGE
        {
            get { return ResourceManager.GetString("TRAY_CHILLER_RANGE", resourceCulture); }
        }

        public static string TRAY_CHLLER_TEMP
        {
            get { return ResourceManager.GetString("TRAY_CHLLER_TEMP", resourceCulture); }
        }

        public static string TRAY_ENABLE
        {
            get { return ResourceManager.GetString("TRAY_ENABLE", resourceCulture); }
        }

        public static string TRAY_OTHER
        {
            get { return ResourceManager.GetString("TRAY_OTHER", resourceCulture); }
        }

        public static string TRAY_PARKED
        {
            get { return ResourceManager.GetString("TRAY_PARKED", resourceCulture); }
        }

        /// <summary>
        /// The text is returned exactly as stored; nothing here substitutes values into it, so any
        /// filling-in is up to the caller.
        /// </summary>
        public static string TRAY_VIAL_N
        {
            get { return ResourceManager.GetString("TRAY_VIAL_N", resourceCulture); }
        }

        public static string TrayLocation
        {
            get { return ResourceManager.GetString("TrayLocation", resourceCulture); }
        }

        public static string TrayVialMissing
        {
            get { return ResourceManager.GetString("TrayVialMissing", resourceCulture); }
        }

        public static string TURRET
        {
            get { return ResourceManager.GetString("TURRET", resourceCulture); }
        }

        /// <summary>
        /// TURRET_VIAL_N pairs with TRAY_VIAL_N by name, but the two texts are kept and translated
        /// independently.
        /// </summary>
        public static string TURRET_VIAL_N
        {
            get { return ResourceManager.GetString("TURRET_VIAL_N", resourceCulture); }
        }

        public static string TurretLocation
        {
            get { return ResourceManager.GetString("TurretLocation", resourceCulture); }
        }

        public static string TwoStageTD
        {
            get { return ResourceManager.GetString("TwoStageTD", resourceCulture); }
        }

        public static string TYPE
        {
            get { return ResourceManager.GetString("TYPE", resourceCulture); }
        }

        /// <summary>
        /// uECD starts with a lowercase letter in both name and key.
        /// </summary>
        public static string uECD
        {
            get { return ResourceManager.GetString("uECD", resourceCulture); }
        }

        public static string UNCALIBRATED
        {
            get { return ResourceManager.GetString("UNCALIBRATED", resourceCulture); }
        }

        public static string UNKNOWN
        {
            get { return ResourceManager.GetString("UNKNOWN", resourceCulture); }
        }

        public static string UNLOCKED
        {
            get { return ResourceManager.GetString("UNLOCKED", resourceCulture); }
        }

        public static string UNPURGED_SPLITTER
        {
            get { return ResourceManager.GetString("UNPURGED_SPLITTER", resourceCulture); }
        }

        /// <summary>
        /// UNSUPPORTED is its own entry rather than a negation of SUPPORTED; localizing one does
        /// not affect the other.
        /// </summary>
        public static string UNSUPPORTED
        {
            get { return ResourceManager.GetString("UNSUPPORTED", resourceCulture); }
        }

        public static string UNTIL
        {
            get { return ResourceManager.GetString("UNTIL", resourceCulture); }
        }

        public static string UNUSED
        {
            get { return ResourceManager.GetString("UNUSED", resourceCulture); }
        }

        /// <summary>
        /// USE_AUX, USE_HELIUM, USE_HYDROGEN and USE_NITROGEN are four parallel keys; none has a
        /// combined getter, so callers pick the property directly.
        /// </summary>
        public static string USE_AUX
        {
            get { return ResourceManager.GetString("USE_AUX", resourceCulture); }
        }

        public static string USE_HELIUM
        {
            get { return ResourceManager.GetString("USE_HELIUM", resourceCulture); }
        }

        public static string USE_HYDROGEN
        {
            get { return ResourceManager.GetString("USE_HYDROGEN", resourceCulture); }
        }

        public static string USE_NITROGEN
        {
            get { return ResourceManager.GetString("USE_NITROGEN", resourceCulture); }
        }

        public static string USER_CONFIGURABLE
        {
            get { return ResourceManager.GetString("USER_CONFIGURABLE", resourceCulture); }
        }

        public static string USERNAME
        {
            get { return ResourceManager.GetString("USERNAME", resourceCulture); }
        }

        public static string UTILITY
        {
            get { return ResourceManager.GetString("UTILITY", resourceCulture); }
        }

        public static string UTILITY_FLOW
        {
            get { return ResourceManager.GetString("UTILITY_FLOW", resourceCulture); }
        }

        public static string VACUUM
        {
            get { return ResourceManager.GetString("VACUUM", resourceCulture); }
        }

        /// <summary>
        /// VacuumPump and VACUUM are separate keys despite the shared stem.
        /// </summary>
        public static string VacuumPump
        {
            get { return ResourceManager.GetString("VacuumPump", resourceCulture); }
        }

        public static string VALUE
        {
            get { return ResourceManager.GetString("VALUE", resourceCulture); }
        }

        /// <summary>
        /// VALVE_1 through VALVE_8 here and VALVE1 through VALVE8 below are sixteen separate keys;
        /// each series must be kept in step by hand if their texts are meant to agree.
        /// </summary>
        public static string VALVE
        {
            get { return ResourceManager.GetString("VALVE", resourceCulture); }
        }

        public static string VALVE_1
        {
            get { return ResourceManager.GetString("VALVE_1", resourceCulture); }
        }

        public static string VALVE_2
        {
            get { return ResourceManager.GetString("VALVE_2", resourceCulture); }
        }

        /// <summary>
        /// VALVE_2_3_7820 sits inside the numbered run but is a single literal key, not composed
        /// from VALVE_2 and VALVE_3.
        /// </summary>
        public static string VALVE_2_3_7820
        {
            get { return ResourceManager.GetString("VALVE_2_3_7820", resourceCulture); }
        }

        public static string VALVE_3
        {
            get { return ResourceManager.GetString("VALVE_3", resourceCulture); }
        }

        public static string VALVE_4
        {
            get { return ResourceManager.GetString("VALVE_4", resourceCulture); }
        }

        public static string VALVE_5
        {
            get { return ResourceManager.GetString("VALVE_5", resourceCulture); }
        }

        public static string VALVE_6
        {
            get { return ResourceManager.GetString("VALVE_6", resourceCulture); }
        }

        public static string VALVE_7
        {
            get { return ResourceManager.GetString("VALVE_7", resourceCulture); }
        }

        public static string VALVE_8
        {
            get { return ResourceManager.GetString("VALVE_8", resourceCulture); }
        }

        public static string VALVE_BCD_INPUT
        {
            get { return ResourceManager.GetString("VALVE_BCD_INPUT", resourceCulture); }
        }

        /// <summary>
        /// VALVE_BOX, VALVE_BOX1, VALVE_BOX2, the two VALVE_BOX_HEATER keys and ValveBox each
        /// resolve on their own key, so text kept consistent across them must be edited in every
        /// entry.
        /// </summary>
        public static string VALVE_BOX
        {
            get { return ResourceManager.GetString("VALVE_BOX", resourceCulture); }
        }

        public static string VALVE_BOX_HEATER_1
        {
            get { return ResourceManager.GetString("VALVE_BOX_HEATER_1", resourceCulture); }
        }

        public static string VALVE_BOX_HEATER_2
        {
            get { return ResourceManager.GetString("VALVE_BOX_HEATER_2", resourceCulture); }
        }

        public static string VALVE_BOX1
        {
            get { return ResourceManager.GetString("VALVE_BOX1", resourceCulture); }
        }

        public static string VALVE_BOX2
        {
            get { return ResourceManager.GetString("VALVE_BOX2", resourceCulture); }
        }

        /// <summary>
        /// VALVE_GCxGC mixes upper and lower case inside the key and must match its resource entry
        /// exactly.
        /// </summary>
        public static string VALVE_GCxGC
        {
            get { return ResourceManager.GetString("VALVE_GCxGC", resourceCulture); }
        }

        public static string VALVE_IDLE_STATE
        {
            get { return ResourceManager.GetString("VALVE_IDLE_STATE", resourceCulture); }
        }

        public static string VALVE_STEPTIME
        {
            get { return ResourceManager.GetString("VALVE_STEPTIME", resourceCulture); }
        }

        /// <summary>
        /// The second numbered valve series, without an underscore before the digit; see the VALVE_
        /// series above.
        /// </summary>
        public static string VALVE1
        {
            get { return ResourceManager.GetString("VALVE1", resourceCulture); }
        }

        public static string VALVE2
        {
            get { return ResourceManager.GetString("VALVE2", resourceCulture); }
        }

        public static string VALVE3
        {
            get { return ResourceManager.GetString("VALVE3", resourceCulture); }
        }

        public static string VALVE4
        {
            get { return ResourceManager.GetString("VALVE4", resourceCulture); }
        }

        public static string VALVE5
        {
            get { return ResourceManager.GetString("VALVE5", resourceCulture); }
        }

        public static string VALVE6
        {
            get { return ResourceManager.GetString("VALVE6", resourceCulture); }
        }

        public static string VALVE7
        {
            get { return ResourceManager.GetString("VALVE7", resourceCulture); }
        }

        public static string VALVE8
        {
            get { return ResourceManager.GetString("VALVE8", resourceCulture); }
        }

        public static string ValveBox
        {
            get { return ResourceManager.GetString("ValveBox", resourceCulture); }
        }

        public static string VALVES
        {
            get { return ResourceManager.GetString("VALVES", resourceCulture); }
        }

        /// <summary>
        /// ValveType_NONE is unrelated to SUBSYSTEM_NO_DVC; both are ordinary text lookups with no
        /// special meaning in the getter.
        /// </summary>
        public static string ValveType_NONE
        {
            get { return ResourceManager.GetString("ValveType_NONE", resourceCulture); }
        }

        public static string VAPORIZER_TEMPERATURE
        {
            get { return ResourceManager.GetString("VAPORIZER_TEMPERATURE", resourceCulture); }
        }

        public static string VARIABLE
        {
            get { return ResourceManager.GetString("VARIABLE", resourceCulture); }
        }

        public static string VELOCITY
        {
            get { return ResourceManager.GetString("VELOCITY", resourceCulture); }
        }

        /// <summary>
        /// VENT_FLOW, VENT_METHOD and VENT_PRESSURE are three sibling keys looked up one by one.
        /// </summary>
        public static string VENT_FLOW
        {
            get { return ResourceManager.GetString("VENT_FLOW", resourceCulture); }
        }

        public static string VENT_METHOD
        {
            get { return ResourceManager.GetString("VENT_METHOD", resourceCulture); }
        }

        public static string VENT_PRESSURE
        {
            get { return ResourceManager.GetString("VENT_PRESSURE", resourceCulture); }
        }

        /// <summary>
        /// The digits belong to the key text itself; the getter does not insert a version number.
        /// </summary>
        public static string VER_3_4
        {
            get { return ResourceManager.GetString("VER_3_4", resourceCulture); }
        }

        /// <summary>
        /// VI, VI_DIRECT_INJECT, VI_NOLEAKTEST and VIInjectTime share only a prefix, and VI is a
        /// separate key of its own.
        /// </summary>
        public static string VI
        {
            get { return ResourceManager.GetString("VI", resourceCulture); }
        }

        public static string VI_DIRECT_INJECT
        {
            get { return ResourceManager.GetString("VI_DIRECT_INJECT", resourceCulture); }
        }

        public static string VI_NOLEAKTEST
        {
            get { return ResourceManager.GetString("VI_NOLEAKTEST", resourceCulture); }
        }

        public static string VIInjectTime
        {
            get { return ResourceManager.GetString("VIInjectTime", resourceCulture); }
        }

        public static string VISCOSITY_DELAY
        {
            get { return ResourceManager.GetString("VISCOSITY_DELAY", resourceCulture); }
        }

        /// <summary>
        /// The four VOL_SOLV keys cover the A and B letters with PRE and POST suffixes; no getter
        /// combines a letter and a suffix, so callers choose among the four properties.
        /// </summary>
        public static string VOL_SOLV_A_WASH_POST
        {
            get { return ResourceManager.GetString("VOL_SOLV_A_WASH_POST", resourceCulture); }
        }

        public static string VOL_SOLV_A_WASH_PRE
        {
            get { return ResourceManager.GetString("VOL_SOLV_A_WASH_PRE", resourceCulture); }
        }

        public static string VOL_SOLV_B_WASH_POST
        {
            get { return ResourceManager.GetString("VOL_SOLV_B_WASH_POST", resourceCulture); }
        }

        public static string VOL_SOLV_B_WASH_PRE
        {
            get { return ResourceManager.GetString("VOL_SOLV_B_WASH_PRE", resourceCulture); }
        }

        public static string VOLATILES
        {
            get { return ResourceManager.GetString("VOLATILES", resourceCulture); }
        }

        public static string VOLTS
        {
            get { return ResourceManager.GetString("VOLTS", resourceCulture); }
        }

        /// <summary>
        /// The four WAITING_FOR_ keys are independent texts; each read reflects resourceCulture at
        /// that moment.
        /// </summary>
        public static string WAITING_FOR_CONNECTION
        {
            get { return ResourceManager.GetString("WAITING_FOR_CONNECTION", resourceCulture); }
        }

        public static string WAITING_FOR_CONTINUE
        {
            get { return ResourceManager.GetString("WAITING_FOR_CONTINUE", resourceCulture); }
        }

        public static string WAITING_FOR_GC_READY
        {
            get { return ResourceManager.GetString("WAITING_FOR_GC_READY", resourceCulture); }
        }

        public static string WAITING_FOR_PREP
        {
            get { return ResourceManager.GetString("WAITING_FOR_PREP", resourceCulture); }
        }

        /// <summary>
        /// WAKE, WAKE_METHOD and WAKE_TO_ACTIVE are separate entries from WakeAtTimeFormat below.
        /// </summary>
        public static string WAKE
        {
            get { return ResourceManager.GetString("WAKE", resourceCulture); }
        }

        public static string WAKE_METHOD
        {
            get { return ResourceManager.GetString("WAKE_METHOD", resourceCulture); }
        }

        public static string WAKE_TO_ACTIVE
        {
            get { return ResourceManager.GetString("WAKE_TO_ACTIVE", resourceCulture); }
        }

        /// <summary>
        /// Despite the name, this getter applies no formatting; callers receive the stored text
        /// unchanged.
        /// </summary>
        public static string WakeAtTimeFormat
        {
            get { return ResourceManager.GetString("WakeAtTimeFormat", resourceCulture); }
        }

        public static string WASH_VIAL
        {
            get { return ResourceManager.GetString("WASH_VIAL", resourceCulture); }
        }

        public static string WASTE
        {
            get { return ResourceManager.GetString("WASTE", resourceCulture); }
        }

        public static string WASTE_VIAL
        {
            get { return ResourceManager.GetString("WASTE_VIAL", resourceCulture); }
        }

        public static string WATT
        {
            get { return ResourceManager.GetString("WATT", resourceCulture); }
        }

        public static string WeighStationInstalled
        {
            get { return ResourceManager.GetString("WeighStationInstalled", resourceCulture); }
        }

        public static string WRONG_GC_TYPE
        {
            get { return ResourceManager.GetString("WRONG_GC_TYPE", resourceCulture); }
        }

        /// <summary>
        /// Like the other getters it returns raw text, so any value the text refers to must be
        /// supplied by the caller.
        /// </summary>
        public static string X_INJECTOR_USING_N
        {
            get { return ResourceManager.GetString("X_INJECTOR_USING_N", resourceCulture); }
        }

        /// <summary>
        /// The six XCD_ keys continue in mixed case after the prefix (DiagMode, PwrOff, Shutdown),
        /// and each must match its resource entry exactly.
        /// </summary>
        public static string XCD_DiagMode
        {
            get { return ResourceManager.GetString("XCD_DiagMode", resourceCulture); }
        }

        public static string XCD_Fault
        {
            get { return ResourceManager.GetString("XCD_Fault", resourceCulture); }
        }

        public static string XCD_Init
        {
            get { return ResourceManager.GetString("XCD_Init", resourceCulture); }
        }

        public static string XCD_PwrOff
        {
            get { return ResourceManager.GetString("XCD_PwrOff", resourceCulture); }
        }

        public static string XCD_PwrOn
        {
            get { return ResourceManager.GetString("XCD_PwrOn", resourceCulture); }
        }

        public static string XCD_Shutdown
        {
            get { return ResourceManager.GetString("XCD_Shutdown", resourceCulture); }
        }

        /// <summary>
        /// YES is an ordinary lookup; no paired negative key is read alongside it here.
        /// </summary>
        public static string YES
        {
            get { return ResourceManager.GetString("YES", resourceCulture); }
        }

        public static string ZERO_AT_0
        {
            get { return ResourceManager.GetString("ZERO_AT_0", resourceCulture); }
        }

        /// <summary>
        /// ZONE_LIMIT is read the same way as every other entry, through GetString with the current
        /// resourceCulture.
        /// </summary>
        public static string ZONE_LIMIT
        {
            get { return ResourceManager.GetString("ZONE_LIMIT", resourceCulture); }
        }
    }
}
