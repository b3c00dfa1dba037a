/*
 * Exposes localized texts as static read-only properties of the partial class u18N, one property
 * per resource key. Each getter passes its own key literal and the class's resourceCulture to the
 * class's ResourceManager and returns the result, so nothing is cached here and every read repeats
 * the lookup. All but one getter return strings through GetString; Close returns an object through
 * GetObject, cast to System.Drawing.Bitmap. i18NEnum<T> uses the same ResourceManager by default,
 * so these keys also act as display texts for enumeration members whose names match them.
 */
namespace Agilent.Analytical.GC7890 {
    // Keys from AQMSettingsFileName to GC (the chunk between u18N.Designer.cs and u18N.cs).
    public partial class u18N {
        
        /// <summary>
        /// The string literal, not the property name, decides which entry is read. Renaming the
        /// property keeps the lookup unchanged, while editing only the literal points the getter at
        /// a different entry. ResourceManager matches names case-sensitively by default, so the
        /// literal must match the stored key letter for letter. "AQMSettingsFileName" and
        /// "AQMSETTINGSFILENAME" would be two different lookups.
        /// </summary>
        public static string AQMSettingsFileName {
            get {
                // When resourceCulture is null, GetString uses the current UI culture. When it is
                // set, GetString searches that culture, then its parent cultures, then the neutral
                // resources. If the key is found nowhere it returns null rather than throwing, so
                // callers must be ready for a null string.
                return ResourceManager.GetString("AQMSettingsFileName", resourceCulture);
            }
        }
        
        /// <summary>
        /// i18NEnum&lt;T&gt;.Display first tries the key formed as enumeration name, underscore,
        /// member name. As a worked case, an enumeration named AQM with a member MAINBUS would get
        /// this entry as its display text, provided that i18NEnum&lt;T&gt; was built with its
        /// parameterless constructor, which hands in this class's ResourceManager.
        /// </summary>
        public static string AQM_MAINBUS {
            get {
                // resourceCulture is read on every call rather than captured once. Assigning a new
                // culture to it therefore changes the language of every getter in this class from
                // the next read on, with no reset step needed.
                return ResourceManager.GetString("AQM_MAINBUS", resourceCulture);
            }
        }
        
        public static string AQM_MSDBUS {
            get {
                return ResourceManager.GetString("AQM_MSDBUS", resourceCulture);
            }
        }
        
        public static string AQM_MSDTRANSFERLINE {
            get {
                return ResourceManager.GetString("AQM_MSDTRANSFERLINE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookups match whole names only, never prefixes. Reading AQM_TRAP cannot return the
        /// AQM_TRAP_FLOW entry, and a missing AQM_TRAP entry yields null rather than falling back
        /// to a longer or shorter key.
        /// </summary>
        public static string AQM_TRAP {
            get {
                return ResourceManager.GetString("AQM_TRAP", resourceCulture);
            }
        }
        
        public static string AQM_TRAP_FLOW {
            get {
                return ResourceManager.GetString("AQM_TRAP_FLOW", resourceCulture);
            }
        }
        
        public static string AQM_USEDEFAULTBUSTEMPERATURE {
            get {
                return ResourceManager.GetString("AQM_USEDEFAULTBUSTEMPERATURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key this short also serves as Display's second try. An enumeration member named AT
        /// with no "EnumName_AT" entry would show this text, and it would show the bare member name
        /// only if this entry were also missing or empty.
        /// </summary>
        public static string AT {
            get {
                return ResourceManager.GetString("AT", resourceCulture);
            }
        }
        
        public static string ATMOSPHERIC_PRESSURE {
            get {
                return ResourceManager.GetString("ATMOSPHERIC_PRESSURE", resourceCulture);
            }
        }
        
        public static string AUTO_ADJUST_BEAD {
            get {
                return ResourceManager.GetString("AUTO_ADJUST_BEAD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Members follow a case-insensitive order in which the underscore sorts after letters and
        /// digits. That is why AUXEPC comes before AUX_DETECTOR_1 and the numbered AUX_PRESSURE
        /// keys stay in digit order. Neither the compiler nor the lookups depend on this order; it
        /// only keeps a key easy to find.
        /// </summary>
        public static string AUX {
            get {
                return ResourceManager.GetString("AUX", resourceCulture);
            }
        }
        
        public static string AUXEPC {
            get {
                return ResourceManager.GetString("AUXEPC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbered keys are separate entries. No key is built from a number here, so
        /// AUX_DETECTOR_1 and AUX_DETECTOR_2 each need both their own property and their own
        /// resource entry, and so would any further index.
        /// </summary>
        public static string AUX_DETECTOR_1 {
            get {
                return ResourceManager.GetString("AUX_DETECTOR_1", resourceCulture);
            }
        }
        
        public static string AUX_DETECTOR_2 {
            get {
                return ResourceManager.GetString("AUX_DETECTOR_2", resourceCulture);
            }
        }
        
        public static string AUX_GAS_VALVE {
            get {
                return ResourceManager.GetString("AUX_GAS_VALVE", resourceCulture);
            }
        }
        
        public static string AUX_HEATERS {
            get {
                return ResourceManager.GetString("AUX_HEATERS", resourceCulture);
            }
        }
        
        public static string AUX_PRESSURE_3 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_3", resourceCulture);
            }
        }
        
        public static string AUX_PRESSURE_4 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_4", resourceCulture);
            }
        }
        
        public static string AUX_PRESSURE_5 {
            get {
                return ResourceManager.GetString("AUX_PRESSURE_5", resourceCulture);
            }
        }
        
        public static string AUX_TRANSFER_LINE {
            get {
                return ResourceManager.GetString("AUX_TRANSFER_LINE", resourceCulture);
            }
        }
        
        /// <summary>
        /// BACK is a plain member-style name. If Display finds no "EnumName_BACK" entry for a
        /// member named BACK, it falls back to this entry. If this entry is missing too, or stored
        /// as an empty string, Display shows the literal member name "BACK".
        /// </summary>
        public static string BACK {
            get {
                return ResourceManager.GetString("BACK", resourceCulture);
            }
        }
        
        public static string BACK_DETECTOR {
            get {
                return ResourceManager.GetString("BACK_DETECTOR", resourceCulture);
            }
        }
        
        public static string BACK_INJ {
            get {
                return ResourceManager.GetString("BACK_INJ", resourceCulture);
            }
        }
        
        public static string BACK_INLET {
            get {
                return ResourceManager.GetString("BACK_INLET", resourceCulture);
            }
        }
        
        public static string BACK_PRESSURE {
            get {
                return ResourceManager.GetString("BACK_PRESSURE", resourceCulture);
            }
        }
        
        public static string BACK_SAMPLE {
            get {
                return ResourceManager.GetString("BACK_SAMPLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mixed-case keys such as BadColComp sit among upper-case ones and are read in exactly the
        /// same way. Only exact case matters to the lookup. Their position after BACK_SAMPLE
        /// follows from the case-insensitive ordering, not from the lowercase letters.
        /// </summary>
        public static string BadColComp {
            get {
                return ResourceManager.GetString("BadColComp", resourceCulture);
            }
        }
        
        public static string BarcodeMismatch {
            get {
                return ResourceManager.GetString("BarcodeMismatch", resourceCulture);
            }
        }
        
        public static string BARCODE_HEATER {
            get {
                return ResourceManager.GetString("BARCODE_HEATER", resourceCulture);
            }
        }
        
        public static string BARCODE_MIXER {
            get {
                return ResourceManager.GetString("BARCODE_MIXER", resourceCulture);
            }
        }
        
        public static string BARCODE_READER {
            get {
                return ResourceManager.GetString("BARCODE_READER", resourceCulture);
            }
        }
        
        public static string BaseTemp {
            get {
                return ResourceManager.GetString("BaseTemp", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key may contain digits and lowercase letters, as BCR_2of5 does. The property name must
        /// still be a valid C# identifier. For that reason a key that starts with a digit could not
        /// be exposed under the same name, while the literal itself could still hold it.
        /// </summary>
        public static string BCR_2of5 {
            get {
                return ResourceManager.GetString("BCR_2of5", resourceCulture);
            }
        }
        
        public static string BCR_3of9 {
            get {
                return ResourceManager.GetString("BCR_3of9", resourceCulture);
            }
        }
        
        public static string BCR_CHECKSUM {
            get {
                return ResourceManager.GetString("BCR_CHECKSUM", resourceCulture);
            }
        }
        
        public static string BCR_HEATER_TEMP {
            get {
                return ResourceManager.GetString("BCR_HEATER_TEMP", resourceCulture);
            }
        }
        
        public static string BCR_HEATER_TIME {
            get {
                return ResourceManager.GetString("BCR_HEATER_TIME", resourceCulture);
            }
        }
        
        public static string BCR_MIX_CYCLES {
            get {
                return ResourceManager.GetString("BCR_MIX_CYCLES", resourceCulture);
            }
        }
        
        public static string BCR_MIX_SPEED {
            get {
                return ResourceManager.GetString("BCR_MIX_SPEED", resourceCulture);
            }
        }
        
        public static string BCR_MIX_TIME {
            get {
                return ResourceManager.GetString("BCR_MIX_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        /// A getter gives no sign whether its entry exists. A missing BCR_SYMBOLOGY entry shows up
        /// only as a null return at the call site, so code that concatenates or measures the result
        /// must handle null itself.
        /// </summary>
        public static string BCR_SYMBOLOGY {
            get {
                return ResourceManager.GetString("BCR_SYMBOLOGY", resourceCulture);
            }
        }
        
        public static string BCR_UPC {
            get {
                return ResourceManager.GetString("BCR_UPC", resourceCulture);
            }
        }
        
        public static string BEAD {
            get {
                return ResourceManager.GetString("BEAD", resourceCulture);
            }
        }
        
        public static string BLOS_BEAD {
            get {
                return ResourceManager.GetString("BLOS_BEAD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Generic words such as BOTH are natural fallback targets for i18NEnum&lt;T&gt;.Display.
        /// Changing the text of this entry also changes how every enumeration member named BOTH is
        /// displayed, unless that enumeration has its own "EnumName_BOTH" entry.
        /// </summary>
        public static string BOTH {
            get {
                return ResourceManager.GetString("BOTH", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal has to stay identical to the stored key. Changing the spelling in code alone
        /// makes GetString miss, and the property then returns null instead of text.
        /// </summary>
        public static string BR_BLANK_RUN_ANAYSIS_ACTION {
            get {
                return ResourceManager.GetString("BR_BLANK_RUN_ANAYSIS_ACTION", resourceCulture);
            }
        }
        
        public static string BR_FINAL_BASELINE_MAX {
            get {
                return ResourceManager.GetString("BR_FINAL_BASELINE_MAX", resourceCulture);
            }
        }
        
        public static string BR_FINAL_BASELINE_MIN {
            get {
                return ResourceManager.GetString("BR_FINAL_BASELINE_MIN", resourceCulture);
            }
        }
        
        public static string BR_FINAL_BASELINE_NOISE {
            get {
                return ResourceManager.GetString("BR_FINAL_BASELINE_NOISE", resourceCulture);
            }
        }
        
        public static string BR_FINAL_BASELINE_SETPOINTS {
            get {
                return ResourceManager.GetString("BR_FINAL_BASELINE_SETPOINTS", resourceCulture);
            }
        }
        
        public static string BR_INITIAL_BASELINE_MAX {
            get {
                return ResourceManager.GetString("BR_INITIAL_BASELINE_MAX", resourceCulture);
            }
        }
        
        public static string BR_INITIAL_BASELINE_MIN {
            get {
                return ResourceManager.GetString("BR_INITIAL_BASELINE_MIN", resourceCulture);
            }
        }
        
        public static string BR_INITIAL_BASELINE_NOISE {
            get {
                return ResourceManager.GetString("BR_INITIAL_BASELINE_NOISE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BR_ keys form a group only by their shared prefix. Nothing here links them, so
        /// reading BR_INITIAL_BASELINE_SETPOINTS has no effect on, and no dependency on, the
        /// BR_FINAL_ entries or the other BR_ entries.
        /// </summary>
        public static string BR_INITIAL_BASELINE_SETPOINTS {
            get {
                return ResourceManager.GetString("BR_INITIAL_BASELINE_SETPOINTS", resourceCulture);
            }
        }
        
        public static string BR_MAX_PEAK_HEIGHT {
            get {
                return ResourceManager.GetString("BR_MAX_PEAK_HEIGHT", resourceCulture);
            }
        }
        
        public static string BR_PEAK_ANALYSIS_SETPOINTS {
            get {
                return ResourceManager.GetString("BR_PEAK_ANALYSIS_SETPOINTS", resourceCulture);
            }
        }
        
        public static string BR_PERFORM_BLANK_RUN_TEST {
            get {
                return ResourceManager.GetString("BR_PERFORM_BLANK_RUN_TEST", resourceCulture);
            }
        }
        
        public static string BR_SETPOINTS {
            get {
                return ResourceManager.GetString("BR_SETPOINTS", resourceCulture);
            }
        }
        
        public static string BR_TIME_WINDOW_END {
            get {
                return ResourceManager.GetString("BR_TIME_WINDOW_END", resourceCulture);
            }
        }
        
        public static string BR_TIME_WINDOW_START {
            get {
                return ResourceManager.GetString("BR_TIME_WINDOW_START", resourceCulture);
            }
        }
        
        public static string BR_TOTAL_PEAK_AREA {
            get {
                return ResourceManager.GetString("BR_TOTAL_PEAK_AREA", resourceCulture);
            }
        }
        
        public static string BurnerPressure {
            get {
                return ResourceManager.GetString("BurnerPressure", resourceCulture);
            }
        }
        
        public static string BurnerTemp {
            get {
                return ResourceManager.GetString("BurnerTemp", resourceCulture);
            }
        }
        
        /// <summary>
        /// B_ONLY comes after BurnerTemp because the underscore sorts after every letter in this
        /// ordering: comparing "B_" with "BU" puts "BU" first. A new key should follow the same
        /// rule to keep the list searchable.
        /// </summary>
        public static string B_ONLY {
            get {
                return ResourceManager.GetString("B_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Status words such as CALIBRATED are returned unchanged, with no trimming or case
        /// folding. Display checks only for null or empty, so text that is just a space would be
        /// shown as a blank rather than replaced by the member name.
        /// </summary>
        public static string CALIBRATED {
            get {
                return ResourceManager.GetString("CALIBRATED", resourceCulture);
            }
        }
        
        public static string CAPILLARY {
            get {
                return ResourceManager.GetString("CAPILLARY", resourceCulture);
            }
        }
        
        public static string CARRIER_GAS_CORRECTION {
            get {
                return ResourceManager.GetString("CARRIER_GAS_CORRECTION", resourceCulture);
            }
        }
        
        public static string CA_CHECKOUTSAMPLE {
            get {
                return ResourceManager.GetString("CA_CHECKOUTSAMPLE", resourceCulture);
            }
        }
        
        public static string CA_FMTSIGNALNUM {
            get {
                return ResourceManager.GetString("CA_FMTSIGNALNUM", resourceCulture);
            }
        }
        
        public static string CA_FMT_CHECKOUTSAMPLE {
            get {
                return ResourceManager.GetString("CA_FMT_CHECKOUTSAMPLE", resourceCulture);
            }
        }
        
        public static string CA_HEADING {
            get {
                return ResourceManager.GetString("CA_HEADING", resourceCulture);
            }
        }
        
        public static string CA_NOCHECKOUTSAMPLESELECTED {
            get {
                return ResourceManager.GetString("CA_NOCHECKOUTSAMPLESELECTED", resourceCulture);
            }
        }
        
        public static string CA_NOSIGNALSELECTED {
            get {
                return ResourceManager.GetString("CA_NOSIGNALSELECTED", resourceCulture);
            }
        }
        
        public static string CA_PERFORM_ANALYSIS {
            get {
                return ResourceManager.GetString("CA_PERFORM_ANALYSIS", resourceCulture);
            }
        }
        
        public static string CA_PE_ReportNotAvailable {
            get {
                return ResourceManager.GetString("CA_PE_ReportNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// CA_SETPOINTS sorts after CA_PE_ReportNotAvailable because the comparison ignores case:
        /// "CA_S" follows "CA_P". The same rule explains why CA_ keys come after
        /// CARRIER_GAS_CORRECTION, since "CAR" precedes "CA_" when the underscore sorts after
        /// letters.
        /// </summary>
        public static string CA_SETPOINTS {
            get {
                return ResourceManager.GetString("CA_SETPOINTS", resourceCulture);
            }
        }
        
        public static string CA_SIGNALNUMSELECTED {
            get {
                return ResourceManager.GetString("CA_SIGNALNUMSELECTED", resourceCulture);
            }
        }
        
        public static string CFTDevice {
            get {
                return ResourceManager.GetString("CFTDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// A change to an entry such as CHANGED takes effect through this getter, and through
        /// Display's fallback for members named CHANGED, on the next read. No copy of the text is
        /// held in this class.
        /// </summary>
        public static string CHANGED {
            get {
                return ResourceManager.GetString("CHANGED", resourceCulture);
            }
        }
        
        public static string CHANNEL {
            get {
                return ResourceManager.GetString("CHANNEL", resourceCulture);
            }
        }
        
        public static string CHANNELS {
            get {
                return ResourceManager.GetString("CHANNELS", resourceCulture);
            }
        }
        
        public static string CHIP_9KMMI_GUARD {
            get {
                return ResourceManager.GetString("CHIP_9KMMI_GUARD", resourceCulture);
            }
        }
        
        public static string CHIP_9KMMI_JUMPER {
            get {
                return ResourceManager.GetString("CHIP_9KMMI_JUMPER", resourceCulture);
            }
        }
        
        public static string CHIP_9KSS_GUARD {
            get {
                return ResourceManager.GetString("CHIP_9KSS_GUARD", resourceCulture);
            }
        }
        
        public static string CHIP_9KSS_JUMPER {
            get {
                return ResourceManager.GetString("CHIP_9KSS_JUMPER", resourceCulture);
            }
        }
        
        public static string Choose {
            get {
                return ResourceManager.GetString("Choose", resourceCulture);
            }
        }
        
        public static string CircularFlowPath {
            get {
                return ResourceManager.GetString("CircularFlowPath", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetObject returns the stored entry as object, and the cast turns it into a Bitmap. A
        /// missing entry casts to null; an entry of another type throws InvalidCastException when
        /// the property is read. If Display were ever asked for a member named Close, its GetString
        /// call would throw InvalidOperationException, because this entry is not a string.
        /// </summary>
        public static System.Drawing.Bitmap Close {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Close", resourceCulture);
            }
        }
        
        /// <summary>
        /// COLUMN comes before ColumnBelowMinLength because, once case is ignored, it is a prefix
        /// of the longer name, and the shorter name sorts first. ColComp comes before both because
        /// "COLC" precedes "COLU".
        /// </summary>
        public static string ColComp {
            get {
                return ResourceManager.GetString("ColComp", resourceCulture);
            }
        }
        
        public static string COLUMN {
            get {
                return ResourceManager.GetString("COLUMN", resourceCulture);
            }
        }
        
        public static string ColumnBelowMinLength {
            get {
                return ResourceManager.GetString("ColumnBelowMinLength", resourceCulture);
            }
        }
        
        public static string ColumnInformation {
            get {
                return ResourceManager.GetString("ColumnInformation", resourceCulture);
            }
        }
        
        public static string ColumnOutletPressure {
            get {
                return ResourceManager.GetString("ColumnOutletPressure", resourceCulture);
            }
        }
        
        public static string COLUMN_LOCKED {
            get {
                return ResourceManager.GetString("COLUMN_LOCKED", resourceCulture);
            }
        }
        
        public static string COLUMN_NOT_INVENTORIED {
            get {
                return ResourceManager.GetString("COLUMN_NOT_INVENTORIED", resourceCulture);
            }
        }
        
        public static string COMMUNICATION {
            get {
                return ResourceManager.GetString("COMMUNICATION", resourceCulture);
            }
        }
        
        public static string COMPENSATED_SIGNAL {
            get {
                return ResourceManager.GetString("COMPENSATED_SIGNAL", resourceCulture);
            }
        }
        
        public static string COMPENSATION_PROFILE1 {
            get {
                return ResourceManager.GetString("COMPENSATION_PROFILE1", resourceCulture);
            }
        }
        
        public static string COMPENSATION_PROFILE2 {
            get {
                return ResourceManager.GetString("COMPENSATION_PROFILE2", resourceCulture);
            }
        }
        
        public static string CONDITIONING_METHOD {
            get {
                return ResourceManager.GetString("CONDITIONING_METHOD", resourceCulture);
            }
        }
        
        public static string Configured_CFT_Device {
            get {
                return ResourceManager.GetString("Configured_CFT_Device", resourceCulture);
            }
        }
        
        public static string ControllerVersion {
            get {
                return ResourceManager.GetString("ControllerVersion", resourceCulture);
            }
        }
        
        public static string CONTROL_MODE {
            get {
                return ResourceManager.GetString("CONTROL_MODE", resourceCulture);
            }
        }
        
        public static string CooldownMode {
            get {
                return ResourceManager.GetString("CooldownMode", resourceCulture);
            }
        }
        
        public static string CPF_GAS_FLOW {
            get {
                return ResourceManager.GetString("CPF_GAS_FLOW", resourceCulture);
            }
        }
        
        public static string CPF_GAS_FLOW_COMBINED {
            get {
                return ResourceManager.GetString("CPF_GAS_FLOW_COMBINED", resourceCulture);
            }
        }
        
        public static string CRYO {
            get {
                return ResourceManager.GetString("CRYO", resourceCulture);
            }
        }
        
        /// <summary>
        /// CryoFastCooldown sorts ahead of CRYO_USE_TEMP and the CR_ keys: with case ignored,
        /// "CRYOF" precedes "CRYO_", and "CRY" precedes "CR_". The lookup itself still needs the
        /// exact stored case.
        /// </summary>
        public static string CryoFastCooldown {
            get {
                return ResourceManager.GetString("CryoFastCooldown", resourceCulture);
            }
        }
        
        public static string CRYO_USE_TEMP {
            get {
                return ResourceManager.GetString("CRYO_USE_TEMP", resourceCulture);
            }
        }
        
        public static string CR_Application {
            get {
                return ResourceManager.GetString("CR_Application", resourceCulture);
            }
        }
        
        public static string CR_BootLoader {
            get {
                return ResourceManager.GetString("CR_BootLoader", resourceCulture);
            }
        }
        
        public static string CR_ConnectionType {
            get {
                return ResourceManager.GetString("CR_ConnectionType", resourceCulture);
            }
        }
        
        public static string CR_Controller {
            get {
                return ResourceManager.GetString("CR_Controller", resourceCulture);
            }
        }
        
        public static string CR_CryoType {
            get {
                return ResourceManager.GetString("CR_CryoType", resourceCulture);
            }
        }
        
        public static string CR_Disabled {
            get {
                return ResourceManager.GetString("CR_Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        /// CR_Enabled and ENABLED are independent entries. Each getter reads only its own key, so
        /// changing one text leaves the other as it is, even though both may be shown next to each
        /// other.
        /// </summary>
        public static string CR_Enabled {
            get {
                return ResourceManager.GetString("CR_Enabled", resourceCulture);
            }
        }
        
        public static string CR_FirmwareRev {
            get {
                return ResourceManager.GetString("CR_FirmwareRev", resourceCulture);
            }
        }
        
        public static string CR_GCConfiguration {
            get {
                return ResourceManager.GetString("CR_GCConfiguration", resourceCulture);
            }
        }
        
        public static string CR_Model {
            get {
                return ResourceManager.GetString("CR_Model", resourceCulture);
            }
        }
        
        public static string CR_NotPresent {
            get {
                return ResourceManager.GetString("CR_NotPresent", resourceCulture);
            }
        }
        
        public static string CR_Present {
            get {
                return ResourceManager.GetString("CR_Present", resourceCulture);
            }
        }
        
        public static string CR_SlowFan {
            get {
                return ResourceManager.GetString("CR_SlowFan", resourceCulture);
            }
        }
        
        public static string CR_Standalone {
            get {
                return ResourceManager.GetString("CR_Standalone", resourceCulture);
            }
        }
        
        public static string CR_Transfer {
            get {
                return ResourceManager.GetString("CR_Transfer", resourceCulture);
            }
        }
        
        public static string CR_Version {
            get {
                return ResourceManager.GetString("CR_Version", resourceCulture);
            }
        }
        
        public static string CR_Voltage {
            get {
                return ResourceManager.GetString("CR_Voltage", resourceCulture);
            }
        }
        
        /// <summary>
        /// DEFAULT and DEFAULT_MODEL_NAME are unrelated lookups despite the shared start. When a
        /// more specific entry is missing, the result is null and never the shorter key's text;
        /// falling back between keys happens only in i18NEnum&lt;T&gt;.Display, and only from the
        /// "EnumName_Member" key to the member-name key.
        /// </summary>
        public static string DEFAULT {
            get {
                return ResourceManager.GetString("DEFAULT", resourceCulture);
            }
        }
        
        public static string DEFAULT_MODEL_NAME {
            get {
                return ResourceManager.GetString("DEFAULT_MODEL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// degC starts in lowercase, and case matters to the lookup, so "DEGC" or "DegC" would miss
        /// and return null. It is placed between DEFAULT_MODEL_NAME and DELAY_TIME because "DEG"
        /// precedes "DEL" once case is ignored.
        /// </summary>
        public static string degC {
            get {
                return ResourceManager.GetString("degC", resourceCulture);
            }
        }
        
        public static string DELAY_TIME {
            get {
                return ResourceManager.GetString("DELAY_TIME", resourceCulture);
            }
        }
        
        public static string DESCRIPTION {
            get {
                return ResourceManager.GetString("DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DETECTOR {
            get {
                return ResourceManager.GetString("DETECTOR", resourceCulture);
            }
        }
        
        public static string DETECTOR_EVALUATION {
            get {
                return ResourceManager.GetString("DETECTOR_EVALUATION", resourceCulture);
            }
        }
        
        public static string DETERMINES_READINESS {
            get {
                return ResourceManager.GetString("DETERMINES_READINESS", resourceCulture);
            }
        }
        
        public static string Diagnostics {
            get {
                return ResourceManager.GetString("Diagnostics", resourceCulture);
            }
        }
        
        public static string DIAMETER {
            get {
                return ResourceManager.GetString("DIAMETER", resourceCulture);
            }
        }
        
        public static string DIAMETER_ONLY {
            get {
                return ResourceManager.GetString("DIAMETER_ONLY", resourceCulture);
            }
        }
        
        public static string DIMENSIONS {
            get {
                return ResourceManager.GetString("DIMENSIONS", resourceCulture);
            }
        }
        
        public static string DISABLED {
            get {
                return ResourceManager.GetString("DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and key are used exactly as written. Both the identifier and the
        /// literal must stay as they are for callers and stored resources to keep matching.
        /// </summary>
        public static string DriverNotInititalized {
            get {
                return ResourceManager.GetString("DriverNotInititalized", resourceCulture);
            }
        }
        
        public static string DriverVersion {
            get {
                return ResourceManager.GetString("DriverVersion", resourceCulture);
            }
        }
        
        public static string DRY_BEAD {
            get {
                return ResourceManager.GetString("DRY_BEAD", resourceCulture);
            }
        }
        
        public static string DUAL {
            get {
                return ResourceManager.GetString("DUAL", resourceCulture);
            }
        }
        
        public static string DUAL_ASSIGNMENT {
            get {
                return ResourceManager.GetString("DUAL_ASSIGNMENT", resourceCulture);
            }
        }
        
        public static string DWELL_TIME_POST {
            get {
                return ResourceManager.GetString("DWELL_TIME_POST", resourceCulture);
            }
        }
        
        public static string DWELL_TIME_PRE {
            get {
                return ResourceManager.GetString("DWELL_TIME_PRE", resourceCulture);
            }
        }
        
        public static string ECD {
            get {
                return ResourceManager.GetString("ECD", resourceCulture);
            }
        }
        
        public static string ECD_Japan {
            get {
                return ResourceManager.GetString("ECD_Japan", resourceCulture);
            }
        }
        
        public static string ELECTROMETER {
            get {
                return ResourceManager.GetString("ELECTROMETER", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the entry exactly as stored, even when it is a single character or
        /// empty. Display in i18NEnum&lt;T&gt; treats an empty result the same as a missing one and
        /// shows the member name instead, while a direct read of this property returns the empty
        /// string unchanged.
        /// </summary>
        public static string EMDASH {
            get {
                return ResourceManager.GetString("EMDASH", resourceCulture);
            }
        }
        
        public static string EMF_StatusMessageforWarningDue {
            get {
                return ResourceManager.GetString("EMF_StatusMessageforWarningDue", resourceCulture);
            }
        }
        
        public static string EMF_StatusWarning {
            get {
                return ResourceManager.GetString("EMF_StatusWarning", resourceCulture);
            }
        }
        
        public static string ENABLED {
            get {
                return ResourceManager.GetString("ENABLED", resourceCulture);
            }
        }
        
        public static string EnablePowerUserMode {
            get {
                return ResourceManager.GetString("EnablePowerUserMode", resourceCulture);
            }
        }
        
        public static string EPXUnsupportedFlowModeFmt {
            get {
                return ResourceManager.GetString("EPXUnsupportedFlowModeFmt", resourceCulture);
            }
        }
        
        public static string EPXUnsupportedInletModeFmt {
            get {
                return ResourceManager.GetString("EPXUnsupportedInletModeFmt", resourceCulture);
            }
        }
        
        public static string EQUIL_TIME {
            get {
                return ResourceManager.GetString("EQUIL_TIME", resourceCulture);
            }
        }
        
        public static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        public static string FAULT_DETECTION {
            get {
                return ResourceManager.GetString("FAULT_DETECTION", resourceCulture);
            }
        }
        
        public static string FID {
            get {
                return ResourceManager.GetString("FID", resourceCulture);
            }
        }
        
        public static string FILAMENT {
            get {
                return ResourceManager.GetString("FILAMENT", resourceCulture);
            }
        }
        
        public static string FILM_THICKNESS {
            get {
                return ResourceManager.GetString("FILM_THICKNESS", resourceCulture);
            }
        }
        
        public static string FLAME {
            get {
                return ResourceManager.GetString("FLAME", resourceCulture);
            }
        }
        
        public static string FLOW {
            get {
                return ResourceManager.GetString("FLOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does no formatting. Whatever the entry holds, including any composite-format
        /// placeholders, comes back as it is stored, and any filling of those placeholders is left
        /// to the caller.
        /// </summary>
        public static string fmtCantBrowseTitle {
            get {
                return ResourceManager.GetString("fmtCantBrowseTitle", resourceCulture);
            }
        }
        
        public static string fmtNotBrowsableHelp {
            get {
                return ResourceManager.GetString("fmtNotBrowsableHelp", resourceCulture);
            }
        }
        
        public static string FMT_AUDIT_TRAIL_ADDED {
            get {
                return ResourceManager.GetString("FMT_AUDIT_TRAIL_ADDED", resourceCulture);
            }
        }
        
        /// <summary>
        /// FMT_AUDIT_TRAIL_ADDED and FMT_AUDIT_TRAIL_ADDED_1 are two separate entries. Which one a
        /// caller reads is fixed by the property it names, and a missing _1 entry returns null
        /// without falling back to the entry without the suffix.
        /// </summary>
        public static string FMT_AUDIT_TRAIL_ADDED_1 {
            get {
                return ResourceManager.GetString("FMT_AUDIT_TRAIL_ADDED_1", resourceCulture);
            }
        }
        
        public static string FMT_AUDIT_TRAIL_CHANGED {
            get {
                return ResourceManager.GetString("FMT_AUDIT_TRAIL_CHANGED", resourceCulture);
            }
        }
        
        public static string FMT_AUDIT_TRAIL_DELETED {
            get {
                return ResourceManager.GetString("FMT_AUDIT_TRAIL_DELETED", resourceCulture);
            }
        }
        
        public static string FMT_AUDIT_TRAIL_DELETED_1 {
            get {
                return ResourceManager.GetString("FMT_AUDIT_TRAIL_DELETED_1", resourceCulture);
            }
        }
        
        public static string FMT_AUDIT_TRAIL_NAMED_UNPURGED_SPLITTER {
            get {
                return ResourceManager.GetString("FMT_AUDIT_TRAIL_NAMED_UNPURGED_SPLITTER", resourceCulture);
            }
        }
        
        public static string FMT_AUDIT_TRAIL_PEAKLIST_CHANGED {
            get {
                return ResourceManager.GetString("FMT_AUDIT_TRAIL_PEAKLIST_CHANGED", resourceCulture);
            }
        }
        
        public static string FMT_CC1 {
            get {
                return ResourceManager.GetString("FMT_CC1", resourceCulture);
            }
        }
        
        public static string FMT_CC2 {
            get {
                return ResourceManager.GetString("FMT_CC2", resourceCulture);
            }
        }
        
        public static string FMT_CCNum {
            get {
                return ResourceManager.GetString("FMT_CCNum", resourceCulture);
            }
        }
        
        public static string FMT_ClientServerMismatch {
            get {
                return ResourceManager.GetString("FMT_ClientServerMismatch", resourceCulture);
            }
        }
        
        public static string FMT_COLUMN_ID {
            get {
                return ResourceManager.GetString("FMT_COLUMN_ID", resourceCulture);
            }
        }
        
        public static string FMT_CONSISTENCY_CHECK_PARAMS {
            get {
                return ResourceManager.GetString("FMT_CONSISTENCY_CHECK_PARAMS", resourceCulture);
            }
        }
        
        public static string FMT_ExcludeFromReadiness {
            get {
                return ResourceManager.GetString("FMT_ExcludeFromReadiness", resourceCulture);
            }
        }
        
        public static string FMT_ExcludeFromReadinessName {
            get {
                return ResourceManager.GetString("FMT_ExcludeFromReadinessName", resourceCulture);
            }
        }
        
        public static string FMT_LOCATION_MODULE {
            get {
                return ResourceManager.GetString("FMT_LOCATION_MODULE", resourceCulture);
            }
        }
        
        public static string FMT_LTMColumn {
            get {
                return ResourceManager.GetString("FMT_LTMColumn", resourceCulture);
            }
        }
        
        public static string FMT_PE_AUDIT_TRAIL_ADDED {
            get {
                return ResourceManager.GetString("FMT_PE_AUDIT_TRAIL_ADDED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FMT_RAMP_ keys pair a base form with an _EX form. Because each pair lives in two
        /// separate entries, editing one text does not change the other, and the two have to be
        /// kept consistent by hand.
        /// </summary>
        public static string FMT_RAMP_INIT {
            get {
                return ResourceManager.GetString("FMT_RAMP_INIT", resourceCulture);
            }
        }
        
        public static string FMT_RAMP_INIT_EX {
            get {
                return ResourceManager.GetString("FMT_RAMP_INIT_EX", resourceCulture);
            }
        }
        
        public static string FMT_RAMP_RAMP {
            get {
                return ResourceManager.GetString("FMT_RAMP_RAMP", resourceCulture);
            }
        }
        
        public static string FMT_RAMP_RAMP_EX {
            get {
                return ResourceManager.GetString("FMT_RAMP_RAMP_EX", resourceCulture);
            }
        }
        
        public static string FMT_SignalEventsTableName {
            get {
                return ResourceManager.GetString("FMT_SignalEventsTableName", resourceCulture);
            }
        }
        
        public static string FMT_SOLVENTMODE {
            get {
                return ResourceManager.GetString("FMT_SOLVENTMODE", resourceCulture);
            }
        }
        
        public static string FMT_SUPPLIES_COLUMN {
            get {
                return ResourceManager.GetString("FMT_SUPPLIES_COLUMN", resourceCulture);
            }
        }
        
        public static string FMT_XCDBurnerPressureChanged {
            get {
                return ResourceManager.GetString("FMT_XCDBurnerPressureChanged", resourceCulture);
            }
        }
        
        public static string FORWARD_FLOW {
            get {
                return ResourceManager.GetString("FORWARD_FLOW", resourceCulture);
            }
        }
        
        public static string FORWARD_PRESSURE {
            get {
                return ResourceManager.GetString("FORWARD_PRESSURE", resourceCulture);
            }
        }
        
        public static string FPD {
            get {
                return ResourceManager.GetString("FPD", resourceCulture);
            }
        }
        
        public static string FPD_Japan {
            get {
                return ResourceManager.GetString("FPD_Japan", resourceCulture);
            }
        }
        
        /// <summary>
        /// FRONT mirrors BACK. For a member named FRONT, Display uses this entry only after finding
        /// no "EnumName_FRONT" entry. Otherwise this getter serves only callers that read
        /// u18N.FRONT directly.
        /// </summary>
        public static string FRONT {
            get {
                return ResourceManager.GetString("FRONT", resourceCulture);
            }
        }
        
        public static string FRONT_DETECTOR {
            get {
                return ResourceManager.GetString("FRONT_DETECTOR", resourceCulture);
            }
        }
        
        public static string FRONT_INJ {
            get {
                return ResourceManager.GetString("FRONT_INJ", resourceCulture);
            }
        }
        
        public static string FRONT_INLET {
            get {
                return ResourceManager.GetString("FRONT_INLET", resourceCulture);
            }
        }
        
        public static string FRONT_SAMPLE {
            get {
                return ResourceManager.GetString("FRONT_SAMPLE", resourceCulture);
            }
        }
        
        public static string FUEL_FLOW {
            get {
                return ResourceManager.GetString("FUEL_FLOW", resourceCulture);
            }
        }
        
        public static string GAS {
            get {
                return ResourceManager.GetString("GAS", resourceCulture);
            }
        }
        
        /// <summary>
        /// GAS4 precedes GASIFIER because digits sort before letters in this ordering, just as
        /// AUX_PRESSURE_3 precedes AUX_PRESSURE_4. GAS precedes both because it is a prefix of
        /// each.
        /// </summary>
        public static string GAS4 {
            get {
                return ResourceManager.GetString("GAS4", resourceCulture);
            }
        }
        
        public static string GASIFIER {
            get {
                return ResourceManager.GetString("GASIFIER", resourceCulture);
            }
        }
        
        public static string GASIFIER_Setpoints {
            get {
                return ResourceManager.GetString("GASIFIER_Setpoints", resourceCulture);
            }
        }
        
        public static string GasType {
            get {
                return ResourceManager.GetString("GasType", resourceCulture);
            }
        }
        
        public static string GAS_SAVER {
            get {
                return ResourceManager.GetString("GAS_SAVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// GC ends the block and follows the same pattern as every string getter above it: the key
        /// literal equals the property name, and the culture is read fresh on each call. A new key
        /// added after it should keep both traits and the case-insensitive, underscore-last order.
        /// </summary>
        public static string GC {
            get {
                return ResourceManager.GetString("GC", resourceCulture);
            }
        }
    }
}
