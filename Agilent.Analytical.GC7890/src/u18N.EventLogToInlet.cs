/*
 * Exposes a fixed set of localized strings as read-only static properties of u18N, one property
 * per resource key. Every getter passes its own quoted key, plus the class's resourceCulture, to
 * ResourceManager.GetString and returns the result unchanged. The only state the getters share is
 * that ResourceManager and resourceCulture. Nothing is cached here, so each read is a fresh lookup
 * that reflects whatever resourceCulture holds at that moment. The getters take no arguments and
 * do not depend on each other, so they can be read in any order.
 */
namespace Agilent.Analytical.GC7890 {
    public partial class u18N {
        
        /// <summary>
        /// Every getter here has the same shape: the quoted key is spelled exactly like the
        /// property name, so reading GC_EVTLOG_E_VALVE6_SD looks up "GC_EVTLOG_E_VALVE6_SD". Only
        /// the quoted key selects the entry. A property can be renamed without changing which text
        /// it returns, but editing the quoted string points the lookup at a different entry.
        /// </summary>
        public static string GC_EVTLOG_E_VALVE6_SD {
            get {
                // resourceCulture is read on every call, not captured once. If a caller changes it
                // between two reads of this property, the two reads can return texts for different
                // cultures from the same key.
                return ResourceManager.GetString("GC_EVTLOG_E_VALVE6_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched as whole strings. This key and GC_EVTLOG_E_VB_SENS_SHORT below share
        /// everything up to the last word, yet they are two separate entries. Each one needs its
        /// own text in every culture's resources.
        /// </summary>
        public static string GC_EVTLOG_E_VB_SENS_OPEN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_VB_SENS_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_VB_SENS_SHORT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_VB_SENS_SHORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and GC_EXCEPT_REASON_TOO_COOL further down end in the same words but have
        /// different prefixes, so they are distinct entries. Changing the text of one leaves the
        /// other untouched.
        /// </summary>
        public static string GC_EVTLOG_E_VB_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_VB_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_VB_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_VB_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property keeps the key's spelling exactly. If the spelling were changed in the
        /// quoted key alone, the lookup would target a key the resources may not contain, while the
        /// property name would still look correct.
        /// </summary>
        public static string GC_EVTLOG_E_VLVBX_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_VLVBX_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and GC_EXCEPT_REASON_ZONE_DRIVE_FAILURE further down are separate entries. A
        /// caller reporting an event-log item and a caller reporting an exception reason each read
        /// their own property, so translations can differ between the two.
        /// </summary>
        public static string GC_EVTLOG_E_ZONE_DRIVE {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_ZONE_DRIVE", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_ZONE_OVERCURRENT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_ZONE_OVERCURRENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters have no parameters, and nothing here inserts values into the returned text.
        /// Any message that needs numbers or names added must be formatted by the caller after
        /// reading the string.
        /// </summary>
        public static string GC_EXCEPT_REASON_ADJUST_FAILURE {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_ADJUST_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup compares the full key, not a prefix. Although "GC_EXCEPT_REASON_ADJUST"
        /// begins both this key and the one above, reading GC_EXCEPT_REASON_ADJUSTING never returns
        /// the ADJUST_FAILURE text.
        /// </summary>
        public static string GC_EXCEPT_REASON_ADJUSTING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_ADJUSTING", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is public static and has only a getter, so code anywhere in the program can
        /// read it without an instance of u18N. No caller can assign a different text through it.
        /// </summary>
        public static string GC_EXCEPT_REASON_AUX_PRESSURE_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_AUX_PRESSURE_NOT_READY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digits inside a key, such as the 24 here, are ordinary characters of the key string.
        /// Nothing parses or range-checks them; they only have to match the resource entry
        /// character for character.
        /// </summary>
        public static string GC_EXCEPT_REASON_BAD_24V_SUPPLY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_BAD_24V_SUPPLY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_BROKEN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_BROKEN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_CONFIGURATION_ERROR {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_CONFIGURATION_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the two after it all begin with GC_EXCEPT_REASON_CRYO_, but they are three
        /// independent entries. Merging them into one property would change the text shown to any
        /// caller that currently reads a different one.
        /// </summary>
        public static string GC_EXCEPT_REASON_CRYO_MISMTCH {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_CRYO_MISMTCH", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_CRYO_SHUT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_CRYO_SHUT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in SHUTDWN, not SHUTDOWN, and the lookup needs that exact spelling. It must
        /// also stay distinct from GC_EXCEPT_REASON_CRYO_SHUT just above, which has its own entry.
        /// </summary>
        public static string GC_EXCEPT_REASON_CRYO_SHUTDWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_CRYO_SHUTDWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_DEVICE_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_DEVICE_NOT_READY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_DOOR_OPEN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_DOOR_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_EEPROM_ERROR {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_EEPROM_ERROR", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_EPC_CONFIGURATION_ERROR {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_EPC_CONFIGURATION_ERROR", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_EPC_EEPROM_ERROR {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_EPC_EEPROM_ERROR", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_EPC_MISSING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_EPC_MISSING", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_EPC_WRONG_ID {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_EPC_WRONG_ID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key GC_EXCEPT_REASON_EQUIB is not a shortened form that the lookup expands. It and
        /// GC_EXCEPT_REASON_EQUILIBRATING below are two entries, and each one resolves only through
        /// its own exact key.
        /// </summary>
        public static string GC_EXCEPT_REASON_EQUIB {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_EQUIB", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_EQUILIBRATING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_EQUILIBRATING", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_EXTRA {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_EXTRA", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_FAN_MOTOR_FAILURE {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_FAN_MOTOR_FAILURE", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_FLAME_FAILURE {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_FLAME_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry has a parallel in GC_EXCEPT_REASON_PRESSURE_CAPPED further down. The two are
        /// looked up independently, so a caller choosing between flow and pressure must pick the
        /// property itself; no shared key covers both.
        /// </summary>
        public static string GC_EXCEPT_REASON_FLOW_CAPPED {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_FLOW_CAPPED", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_FLOW_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_FLOW_NOT_READY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_FLOW_OFF {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_FLOW_OFF", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_FLOW_SHUTDOWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_FLOW_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_FULL_ON_SHUTDOWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_FULL_ON_SHUTDOWN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The unnumbered GAS_ keys and the GAS1_, GAS2_ and GAS3_ groups form parallel sets of
        /// four reasons each. No property takes an index. A caller holding the number 2 must itself
        /// select, for example, GC_EXCEPT_REASON_GAS2_FLOW_OFF to get that group's text.
        /// </summary>
        public static string GC_EXCEPT_REASON_GAS_FLOW_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS_FLOW_NOT_READY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS_TYPE_MISMATCH {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS_TYPE_MISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        /// This starts the GAS1_ group. The same four endings appear for GAS2_ and GAS3_ below, so
        /// a change to one reason's wording usually has to be repeated in all three entries to keep
        /// them consistent.
        /// </summary>
        public static string GC_EXCEPT_REASON_GAS1_FLOW_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS1_FLOW_NOT_READY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS1_FLOW_OFF {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS1_FLOW_OFF", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS1_PRESSURE_SHUTDOWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS1_PRESSURE_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS1_TYPE_MISMATCH {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS1_TYPE_MISMATCH", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS2_FLOW_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS2_FLOW_NOT_READY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS2_FLOW_OFF {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS2_FLOW_OFF", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS2_PRESSURE_SHUTDOWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS2_PRESSURE_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS2_TYPE_MISMATCH {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS2_TYPE_MISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last numbered group among these getters. Supporting another number would
        /// take four new resource entries and four new properties of the same shape, since there is
        /// no computed key.
        /// </summary>
        public static string GC_EXCEPT_REASON_GAS3_FLOW_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS3_FLOW_NOT_READY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS3_FLOW_OFF {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS3_FLOW_OFF", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS3_PRESSURE_SHUTDOWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS3_PRESSURE_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_GAS3_TYPE_MISMATCH {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GAS3_TYPE_MISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this returns the text for the key without regard to the current
        /// state of any log. Whether and when the message applies is decided entirely by the code
        /// that reads it.
        /// </summary>
        public static string GC_EXCEPT_REASON_GLP_LOG_OVERFLOW {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_GLP_LOG_OVERFLOW", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_HEATER_MISSING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_HEATER_MISSING", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_HYDROGEN_SHUTDWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_HYDROGEN_SHUTDWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_IGNITING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_IGNITING", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter performs a separate GetString call with no local memo. Code that shows the
        /// same message many times in a loop can read the property once into a local variable and
        /// reuse that value.
        /// </summary>
        public static string GC_EXCEPT_REASON_ILLEGAL_POSITION {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_ILLEGAL_POSITION", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_INVALID_LINE_SENSE_READING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_INVALID_LINE_SENSE_READING", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_INVALID_MULTIPLEXED_ADC_OFFSET {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_INVALID_MULTIPLEXED_ADC_OFFSET", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_MAX_PRESSURE_MISMATCH {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_MAX_PRESSURE_MISMATCH", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_MAX_TEMP_MISMATCH {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_MAX_TEMP_MISMATCH", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_MISER_MODE_ON {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_MISER_MODE_ON", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_MUX_TASK_FAULT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_MUX_TASK_FAULT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore belongs to both the property name and the key. Dropping it from
        /// the quoted string would change the lookup to "GC_EXCEPT_REASON_NO_DHCP", which is a
        /// different key.
        /// </summary>
        public static string GC_EXCEPT_REASON_NO_DHCP_ {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_NO_DHCP_", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_NON_FATAL_ERROR {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_NON_FATAL_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and GC_EXCEPT_REASON_RDY further down differ by the NOT_ prefix. Because the
        /// lookup needs a full-key match, neither can ever return the other's text.
        /// </summary>
        public static string GC_EXCEPT_REASON_NOT_RDY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_NOT_RDY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_NOT_SWITCHING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_NOT_SWITCHING", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_NPD_SLEWING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_NPD_SLEWING", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is not tied to any particular limit value. The getter returns static text, so a
        /// caller that wants to show the actual limit has to append or format it itself.
        /// </summary>
        public static string GC_EXCEPT_REASON_OVER_LIMIT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_OVER_LIMIT", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_PID_MISMATCH {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_PID_MISMATCH", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_PRESSURE_CAPPED {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_PRESSURE_CAPPED", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_PRESSURE_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_PRESSURE_NOT_READY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The resources also contain the key GC_EXCEPT_REASON_GAS1_PRESSURE_SHUTDOWN and its GAS2_
        /// and GAS3_ counterparts. This unnumbered key is a fourth, separate entry, not a fallback
        /// that the numbered ones resolve to.
        /// </summary>
        public static string GC_EXCEPT_REASON_PRESSURE_SHUTDOWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_PRESSURE_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_PULSE {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_PULSE", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_PURGING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_PURGING", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_RDY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_RDY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_SENSOR_MISSING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SENSOR_MISSING", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_SENSOR_SHORT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SENSOR_SHORT", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_SEPTUM_PURGE_FAILURE {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SEPTUM_PURGE_FAILURE", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_SEPTUM_PURGE_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SEPTUM_PURGE_NOT_READY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_SETPOINT_CHANGED {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SETPOINT_CHANGED", resourceCulture);
            }
        }
        
        /// <summary>
        /// GC_EXCEPT_REASON_SHUT_DOWN and GC_EXCEPT_REASON_SHUTDWN in the next getter differ by one
        /// underscore and one letter, yet they are distinct keys. Code should read whichever one
        /// its message actually refers to.
        /// </summary>
        public static string GC_EXCEPT_REASON_SHUT_DOWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SHUT_DOWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_SHUTDWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SHUTDWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_SIGNAL_BOARD_EEPROM_ERROR {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SIGNAL_BOARD_EEPROM_ERROR", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_SIGNAL_BOARD_MISSING {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SIGNAL_BOARD_MISSING", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_SMALL_ZONE_OVERCURRENT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SMALL_ZONE_OVERCURRENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key uses the shortened form SOLV_VENT. The shortening is part of the literal key and
        /// must be kept as written for the lookup to find its entry.
        /// </summary>
        public static string GC_EXCEPT_REASON_SOLV_VENT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_SOLV_VENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next one form a pair. The GetString calls are independent, so
        /// translating one half of the pair does not translate the other.
        /// </summary>
        public static string GC_EXCEPT_REASON_TCD_OPEN_FILAMENT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_TCD_OPEN_FILAMENT", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_TCD_SHORTED_FILAMENT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_TCD_SHORTED_FILAMENT", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_TEMPERATURE_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_TEMPERATURE_NOT_READY", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_TEMPERATURE_TOO_LOW {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_TEMPERATURE_TOO_LOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next two share a beginning, and THERML_FAULT is spelled without the A.
        /// All three spellings are literal keys, and each one must match its resource entry
        /// exactly.
        /// </summary>
        public static string GC_EXCEPT_REASON_THERMAL_SHUT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_THERMAL_SHUT", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_THERMAL_SHUTDWN {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_THERMAL_SHUTDWN", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_THERML_FAULT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_THERML_FAULT", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key carries no qualifier of its own. GAS_TYPE_MISMATCH and the GAS1_ to GAS3_
        /// TYPE_MISMATCH keys are separate entries, so this text is returned only when this exact
        /// key is read.
        /// </summary>
        public static string GC_EXCEPT_REASON_TYPE_MISMATCH {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_TYPE_MISMATCH", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_VI_FLOW_NOT_READY {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_VI_FLOW_NOT_READY", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and GC_EXCEPT_REASON_EPC_WRONG_ID, which appears earlier, end the same way but
        /// resolve to separate entries. A change to one wording does not carry over to the other.
        /// </summary>
        public static string GC_EXCEPT_REASON_WRONG_ID {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_WRONG_ID", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_WRONG_TYPE {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_WRONG_TYPE", resourceCulture);
            }
        }
        
        public static string GC_EXCEPT_REASON_ZONE_DRIVE_FAILURE {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_ZONE_DRIVE_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GC_EXCEPT_REASON_ block ends here, and the keys that follow use mixed case. The
        /// casing of each quoted key is copied from its property name and should be kept identical
        /// in the resource entry when one is added.
        /// </summary>
        public static string GC_EXCEPT_REASON_ZONE_TASK_FAILURE {
            get {
                return ResourceManager.GetString("GC_EXCEPT_REASON_ZONE_TASK_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is written in mixed case, as "GC_External". Any resource entry meant to feed
        /// this property should use the same casing as the quoted string.
        /// </summary>
        public static string GC_External {
            get {
                return ResourceManager.GetString("GC_External", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from the all-capital key INJECTOR further down. Each property reads
        /// only its own key, so their texts can be translated differently.
        /// </summary>
        public static string GC_Injector {
            get {
                return ResourceManager.GetString("GC_Injector", resourceCulture);
            }
        }
        
        public static string GC_RunTime {
            get {
                return ResourceManager.GetString("GC_RunTime", resourceCulture);
            }
        }
        
        public static string GC_Valve {
            get {
                return ResourceManager.GetString("GC_Valve", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key includes the lowercase x exactly as written in the name. The lookup treats it as
        /// an ordinary character of the key.
        /// </summary>
        public static string GCxGCVALVERUNSTATE {
            get {
                return ResourceManager.GetString("GCxGCVALVERUNSTATE", resourceCulture);
            }
        }
        
        public static string GOOD {
            get {
                return ResourceManager.GetString("GOOD", resourceCulture);
            }
        }
        
        public static string GSV_LOOP_VOLUME {
            get {
                return ResourceManager.GetString("GSV_LOOP_VOLUME", resourceCulture);
            }
        }
        
        public static string GUARD {
            get {
                return ResourceManager.GetString("GUARD", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property H2 reads the key "H2". The H2_FLOW keys that follow are separate entries,
        /// and none of them is built by adding a suffix to this one at run time.
        /// </summary>
        public static string H2 {
            get {
                return ResourceManager.GetString("H2", resourceCulture);
            }
        }
        
        public static string H2_FLOW {
            get {
                return ResourceManager.GetString("H2_FLOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the LOWER and UPPER keys below are three independent entries. Each is read
        /// through its own getter, and no code here combines the lower and upper texts into the
        /// combined one.
        /// </summary>
        public static string H2_FLOW_COMBINED {
            get {
                return ResourceManager.GetString("H2_FLOW_COMBINED", resourceCulture);
            }
        }
        
        public static string H2_FLOW_LOWER {
            get {
                return ResourceManager.GetString("H2_FLOW_LOWER", resourceCulture);
            }
        }
        
        public static string H2_FLOW_UPPER {
            get {
                return ResourceManager.GetString("H2_FLOW_UPPER", resourceCulture);
            }
        }
        
        public static string H2_SHUTDOWN {
            get {
                return ResourceManager.GetString("H2_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string H2SENSOR_DISABLED {
            get {
                return ResourceManager.GetString("H2SENSOR_DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property He reads the key "He", with a capital H and a lowercase e, so the entry
        /// must use that same casing.
        /// </summary>
        public static string He {
            get {
                return ResourceManager.GetString("He", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "HeadSpace" is written in mixed case. HEADSPACE_SIGNAL in the next getter is all
        /// capitals and is a different entry; neither is derived from the other.
        /// </summary>
        public static string HeadSpace {
            get {
                return ResourceManager.GetString("HeadSpace", resourceCulture);
            }
        }
        
        public static string HEADSPACE_SIGNAL {
            get {
                return ResourceManager.GetString("HEADSPACE_SIGNAL", resourceCulture);
            }
        }
        
        public static string HEATER {
            get {
                return ResourceManager.GetString("HEATER", resourceCulture);
            }
        }
        
        public static string HEATERS {
            get {
                return ResourceManager.GetString("HEATERS", resourceCulture);
            }
        }
        
        public static string HeaterType {
            get {
                return ResourceManager.GetString("HeaterType", resourceCulture);
            }
        }
        
        public static string HEATING_PLATE {
            get {
                return ResourceManager.GetString("HEATING_PLATE", resourceCulture);
            }
        }
        
        public static string HEATING_PLATE_TEMP_ON {
            get {
                return ResourceManager.GetString("HEATING_PLATE_TEMP_ON", resourceCulture);
            }
        }
        
        public static string HELIUM_CONSERVATION {
            get {
                return ResourceManager.GetString("HELIUM_CONSERVATION", resourceCulture);
            }
        }
        
        public static string HELIUM_CONSERVATION_CONTROLLED {
            get {
                return ResourceManager.GetString("HELIUM_CONSERVATION_CONTROLLED", resourceCulture);
            }
        }
        
        public static string HELIUM_VALVE {
            get {
                return ResourceManager.GetString("HELIUM_VALVE", resourceCulture);
            }
        }
        
        public static string HELP {
            get {
                return ResourceManager.GetString("HELP", resourceCulture);
            }
        }
        
        public static string HERTZ {
            get {
                return ResourceManager.GetString("HERTZ", resourceCulture);
            }
        }
        
        public static string HOLD_TIME {
            get {
                return ResourceManager.GetString("HOLD_TIME", resourceCulture);
            }
        }
        
        public static string HOLDUPTIME {
            get {
                return ResourceManager.GetString("HOLDUPTIME", resourceCulture);
            }
        }
        
        public static string HOLDUPTIME_OVERALL {
            get {
                return ResourceManager.GetString("HOLDUPTIME_OVERALL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "hour" is all lowercase, unlike most keys here. This property is the only one in
        /// this set that reads it.
        /// </summary>
        public static string hour {
            get {
                return ResourceManager.GetString("hour", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits in these HS_ keys are literal characters. The vial counts written into the
        /// names, such as 111, 12, 120 and 48, are parts of the key strings only; nothing here
        /// reads them as numbers.
        /// </summary>
        public static string HS_7697 {
            get {
                return ResourceManager.GetString("HS_7697", resourceCulture);
            }
        }
        
        public static string HS_7697A_111VIAL {
            get {
                return ResourceManager.GetString("HS_7697A_111VIAL", resourceCulture);
            }
        }
        
        public static string HS_7697A_12VIAL {
            get {
                return ResourceManager.GetString("HS_7697A_12VIAL", resourceCulture);
            }
        }
        
        public static string HS_8697 {
            get {
                return ResourceManager.GetString("HS_8697", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key extends HS_8697 with a suffix, but it is still looked up as a whole string.
        /// Reading it never falls back to the plain HS_8697 text.
        /// </summary>
        public static string HS_8697_120VIAL {
            get {
                return ResourceManager.GetString("HS_8697_120VIAL", resourceCulture);
            }
        }
        
        public static string HS_8697_48VIAL {
            get {
                return ResourceManager.GetString("HS_8697_48VIAL", resourceCulture);
            }
        }
        
        public static string HS_G1888A {
            get {
                return ResourceManager.GetString("HS_G1888A", resourceCulture);
            }
        }
        
        public static string HSPlusTD {
            get {
                return ResourceManager.GetString("HSPlusTD", resourceCulture);
            }
        }
        
        public static string HYDROGEN_SENSOR {
            get {
                return ResourceManager.GetString("HYDROGEN_SENSOR", resourceCulture);
            }
        }
        
        public static string HYDROGEN_VALVE {
            get {
                return ResourceManager.GetString("HYDROGEN_VALVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and ICF_NoDupSignals below form a pair of mixed-case keys. A caller picks one
        /// or the other by its own condition; the getters do not check anything themselves.
        /// </summary>
        public static string ICF_DupSignalsRemoved {
            get {
                return ResourceManager.GetString("ICF_DupSignalsRemoved", resourceCulture);
            }
        }
        
        public static string ICF_NoDupSignals {
            get {
                return ResourceManager.GetString("ICF_NoDupSignals", resourceCulture);
            }
        }
        
        public static string ICPMS_AR_PREHEAT {
            get {
                return ResourceManager.GetString("ICPMS_AR_PREHEAT", resourceCulture);
            }
        }
        
        public static string ICPMS_INJECTOR {
            get {
                return ResourceManager.GetString("ICPMS_INJECTOR", resourceCulture);
            }
        }
        
        public static string ICPMS_TRANSFER_LINE {
            get {
                return ResourceManager.GetString("ICPMS_TRANSFER_LINE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this returns only the text stored for the key "IDLE". It does
        /// not report or read any state.
        /// </summary>
        public static string IDLE {
            get {
                return ResourceManager.GetString("IDLE", resourceCulture);
            }
        }
        
        public static string Immediate {
            get {
                return ResourceManager.GetString("Immediate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property IN reads the key "IN", exactly two capital letters, and needs a resource
        /// entry under that exact key.
        /// </summary>
        public static string IN {
            get {
                return ResourceManager.GetString("IN", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and INCONSISTENT_METHOD below are separate entries. Since every getter has no
        /// parameters, neither text can include the item or method concerned; the caller must add
        /// those details.
        /// </summary>
        public static string INCONSISTENT_ITEMS {
            get {
                return ResourceManager.GetString("INCONSISTENT_ITEMS", resourceCulture);
            }
        }
        
        public static string INCONSISTENT_METHOD {
            get {
                return ResourceManager.GetString("INCONSISTENT_METHOD", resourceCulture);
            }
        }
        
        public static string INITIAL {
            get {
                return ResourceManager.GetString("INITIAL", resourceCulture);
            }
        }
        
        public static string INJ_DELAY {
            get {
                return ResourceManager.GetString("INJ_DELAY", resourceCulture);
            }
        }
        
        public static string INJ_DISP_SPEED {
            get {
                return ResourceManager.GetString("INJ_DISP_SPEED", resourceCulture);
            }
        }
        
        public static string INJ_DRAW_SPEED {
            get {
                return ResourceManager.GetString("INJ_DRAW_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The INJ_MODE_ keys after this one hold texts for individual modes. Nothing here maps a
        /// mode value to its key, so code that shows a mode must choose among INJ_MODE_2LAYER,
        /// INJ_MODE_3LAYER, INJ_MODE_MULTIPLE and INJ_MODE_NORMAL itself.
        /// </summary>
        public static string INJ_MODE {
            get {
                return ResourceManager.GetString("INJ_MODE", resourceCulture);
            }
        }
        
        public static string INJ_MODE_2LAYER {
            get {
                return ResourceManager.GetString("INJ_MODE_2LAYER", resourceCulture);
            }
        }
        
        public static string INJ_MODE_3LAYER {
            get {
                return ResourceManager.GetString("INJ_MODE_3LAYER", resourceCulture);
            }
        }
        
        public static string INJ_MODE_MULTIPLE {
            get {
                return ResourceManager.GetString("INJ_MODE_MULTIPLE", resourceCulture);
            }
        }
        
        public static string INJ_MODE_NORMAL {
            get {
                return ResourceManager.GetString("INJ_MODE_NORMAL", resourceCulture);
            }
        }
        
        public static string INJ_PULSE_PRESSURE {
            get {
                return ResourceManager.GetString("INJ_PULSE_PRESSURE", resourceCulture);
            }
        }
        
        public static string INJ_REPS {
            get {
                return ResourceManager.GetString("INJ_REPS", resourceCulture);
            }
        }
        
        public static string INJ_SPEED {
            get {
                return ResourceManager.GetString("INJ_SPEED", resourceCulture);
            }
        }
        
        public static string INJ_VOL {
            get {
                return ResourceManager.GetString("INJ_VOL", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key extends INJ_VOL but is matched as a whole string. Reading INJ_VOL_METHOD never
        /// returns the INJ_VOL text, and the reverse is also true.
        /// </summary>
        public static string INJ_VOL_METHOD {
            get {
                return ResourceManager.GetString("INJ_VOL_METHOD", resourceCulture);
            }
        }
        
        public static string INJECT_TIME {
            get {
                return ResourceManager.GetString("INJECT_TIME", resourceCulture);
            }
        }
        
        public static string INJECTING {
            get {
                return ResourceManager.GetString("INJECTING", resourceCulture);
            }
        }
        
        public static string INJECTION {
            get {
                return ResourceManager.GetString("INJECTION", resourceCulture);
            }
        }
        
        public static string INJECTION_PURGING {
            get {
                return ResourceManager.GetString("INJECTION_PURGING", resourceCulture);
            }
        }
        
        public static string INJECTION_REQUEST {
            get {
                return ResourceManager.GetString("INJECTION_REQUEST", resourceCulture);
            }
        }
        
        public static string INJECTOR {
            get {
                return ResourceManager.GetString("INJECTOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and INJECTOR above are separate entries. The lookup finds each one only through
        /// its full key, so the shared beginning has no effect on either.
        /// </summary>
        public static string INJECTOR_MISSING {
            get {
                return ResourceManager.GetString("INJECTOR_MISSING", resourceCulture);
            }
        }
        
        public static string InjectorSpeedCorrection {
            get {
                return ResourceManager.GetString("InjectorSpeedCorrection", resourceCulture);
            }
        }
        
        public static string INLET {
            get {
                return ResourceManager.GetString("INLET", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last getter here. It has the same structure as all the others: its own
        /// quoted key, passed together with resourceCulture to ResourceManager.GetString on every
        /// read.
        /// </summary>
        public static string INLET_FLOW_TEST_FAILED {
            get {
                return ResourceManager.GetString("INLET_FLOW_TEST_FAILED", resourceCulture);
            }
        }
    }
}
