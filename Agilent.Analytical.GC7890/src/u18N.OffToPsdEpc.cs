/*
 * Exposes localized text and one image as static read-only properties on u18N. Each getter asks
 * ResourceManager for a fixed key under resourceCulture and returns the result unchanged. No
 * getter caches anything or shares state beyond those two members, so each read does a fresh
 * lookup under whatever culture resourceCulture holds at that moment. Each key is a string literal
 * that matches its property name exactly, so renaming a property leaves the key as it was. No
 * getter depends on another, so they can be read in any order.
 */
namespace Agilent.Analytical.GC7890 {
    // Keys from OFF to PSDEPC (the chunk between u18N.InletToNpd.cs and u18N.PsdEpcToSubsystem.cs).
    public partial class u18N {
        
        /// <summary>
        /// If the resource set for the culture and its fallbacks has no entry named "OFF",
        /// GetString returns null rather than throwing, so callers that concatenate or measure the
        /// text should allow for null. ResourceManager throws MissingManifestResourceException only
        /// when it finds no usable resource set at all.
        /// </summary>
        public static string OFF {
            get {
                // When resourceCulture is null, ResourceManager resolves the text for the current
                // thread's UI culture. Otherwise it tries that culture, then its parent cultures,
                // and then the neutral resources. For example, a de-DE culture is tried as de-DE,
                // then as de, then as the neutral entry.
                return ResourceManager.GetString("OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup runs again on every read, so code that shows OFFLINE many times in a loop
        /// pays for a resource lookup each time. Keeping the returned string in a local avoids the
        /// repeated cost.
        /// </summary>
        public static string OFFLINE {
            get {
                return ResourceManager.GetString("OFFLINE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Strings are immutable, so a caller can keep the returned text as long as it likes
        /// without it changing underneath. A later change of resourceCulture only affects later
        /// reads of the property.
        /// </summary>
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// ON and OFF are separate entries with nothing here linking them. A translation that
        /// changes one leaves the other as it was, and the combined label has its own key, ON_OFF.
        /// </summary>
        public static string ON {
            get {
                return ResourceManager.GetString("ON", resourceCulture);
            }
        }
        
        public static string ONLINE {
            get {
                return ResourceManager.GetString("ONLINE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter reads its own entry rather than joining ON and OFF. Its wording, word order
        /// and any separator therefore come entirely from the resource entry.
        /// </summary>
        public static string ON_OFF {
            get {
                return ResourceManager.GetString("ON_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetObject returns the object stored under "Open", and the explicit cast turns it into a
        /// Bitmap. A null result passes through the cast as null, so a missing entry reaches
        /// callers as a null image rather than an exception.
        /// </summary>
        public static System.Drawing.Bitmap Open {
            get {
                // Unlike the string getters, this one uses GetObject with a cast. An entry of any
                // type other than Bitmap, including plain text stored under "Open", makes the cast
                // throw InvalidCastException when the property is read.
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Open", resourceCulture);
            }
        }
        
        /// <summary>
        /// OUT and OUTLET are distinct keys even though one is a prefix of the other. Lookup
        /// matches the whole name, so OUT never yields OUTLET's text and neither key falls back to
        /// the other.
        /// </summary>
        public static string OUT {
            get {
                return ResourceManager.GetString("OUT", resourceCulture);
            }
        }
        
        public static string OUTLET {
            get {
                return ResourceManager.GetString("OUTLET", resourceCulture);
            }
        }
        
        public static string OVEN {
            get {
                return ResourceManager.GetString("OVEN", resourceCulture);
            }
        }
        
        public static string OVEN_TEMPERATURE {
            get {
                return ResourceManager.GetString("OVEN_TEMPERATURE", resourceCulture);
            }
        }
        
        public static string OXIDIZER_FLOW {
            get {
                return ResourceManager.GetString("OXIDIZER_FLOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is mixed case while its neighbour OXIDIZER_FLOW is all upper case. Unless the
        /// manager's IgnoreCase is set, ResourceManager matches names case-sensitively, so the
        /// literal must keep exactly this casing to find its entry.
        /// </summary>
        public static string Oxidizer_Gas {
            get {
                return ResourceManager.GetString("Oxidizer_Gas", resourceCulture);
            }
        }
        
        public static string OZONIZER_FRIT {
            get {
                return ResourceManager.GetString("OZONIZER_FRIT", resourceCulture);
            }
        }
        
        public static string PACKED {
            get {
                return ResourceManager.GetString("PACKED", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Pascal-case key is a separate entry from PACKED, and neither is used as a fallback
        /// for the other. If this entry is missing, the property returns null even when PACKED has
        /// text.
        /// </summary>
        public static string PackedColumnInlet {
            get {
                return ResourceManager.GetString("PackedColumnInlet", resourceCulture);
            }
        }
        
        /// <summary>
        /// PCM, PCMA, PCMB and PCMC are four separate entries, and no getter builds a key from a
        /// letter suffix. Adding another letter therefore needs both a new property and a new
        /// resource entry.
        /// </summary>
        public static string PCM {
            get {
                return ResourceManager.GetString("PCM", resourceCulture);
            }
        }
        
        public static string PCMA {
            get {
                return ResourceManager.GetString("PCMA", resourceCulture);
            }
        }
        
        public static string PCMB {
            get {
                return ResourceManager.GetString("PCMB", resourceCulture);
            }
        }
        
        public static string PCMC {
            get {
                return ResourceManager.GetString("PCMC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each letter pair has its own key, six in all from PCM_A_CHANNEL_A to PCM_C_CHANNEL_B.
        /// Nothing here takes the letters as parameters, so a caller that picks a pair at run time
        /// must map it to the matching property itself.
        /// </summary>
        public static string PCM_A_CHANNEL_A {
            get {
                return ResourceManager.GetString("PCM_A_CHANNEL_A", resourceCulture);
            }
        }
        
        public static string PCM_A_CHANNEL_B {
            get {
                return ResourceManager.GetString("PCM_A_CHANNEL_B", resourceCulture);
            }
        }
        
        public static string PCM_B_CHANNEL_A {
            get {
                return ResourceManager.GetString("PCM_B_CHANNEL_A", resourceCulture);
            }
        }
        
        public static string PCM_B_CHANNEL_B {
            get {
                return ResourceManager.GetString("PCM_B_CHANNEL_B", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike the six letter-pair keys around it, this key has no PCM letter. Every caller that
        /// reads it gets the same text, whichever letter that caller is working with.
        /// </summary>
        public static string PCM_CHANNEL_B_CONTROL_MODE {
            get {
                return ResourceManager.GetString("PCM_CHANNEL_B_CONTROL_MODE", resourceCulture);
            }
        }
        
        public static string PCM_C_CHANNEL_A {
            get {
                return ResourceManager.GetString("PCM_C_CHANNEL_A", resourceCulture);
            }
        }
        
        public static string PCM_C_CHANNEL_B {
            get {
                return ResourceManager.GetString("PCM_C_CHANNEL_B", resourceCulture);
            }
        }
        
        public static string PEAK_EVALUATION {
            get {
                return ResourceManager.GetString("PEAK_EVALUATION", resourceCulture);
            }
        }
        
        public static string PELTIER_CHILLER_STPT {
            get {
                return ResourceManager.GetString("PELTIER_CHILLER_STPT", resourceCulture);
            }
        }
        
        public static string PELTIER_HEATER_OFFSET {
            get {
                return ResourceManager.GetString("PELTIER_HEATER_OFFSET", resourceCulture);
            }
        }
        
        public static string PELTIER_HEATER_STPT {
            get {
                return ResourceManager.GetString("PELTIER_HEATER_STPT", resourceCulture);
            }
        }
        
        public static string PELTIER_PLATE_TITLE {
            get {
                return ResourceManager.GetString("PELTIER_PLATE_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has two underscores between PELTIER and CHILLER, unlike PELTIER_HEATER_OFFSET.
        /// Changing the literal to one underscore without also renaming the resource entry would
        /// make the lookup return null.
        /// </summary>
        public static string PELTIER__CHILLER_OFFSET {
            get {
                return ResourceManager.GetString("PELTIER__CHILLER_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key and property are both lower case. The getter returns the entry's text as stored,
        /// with no spacing or unit formatting added, so callers placing it after a number must
        /// supply any separator themselves.
        /// </summary>
        public static string permin {
            get {
                return ResourceManager.GetString("permin", resourceCulture);
            }
        }
        
        /// <summary>
        /// To ResourceManager the PE_ prefix is just part of an ordinary name. There is no lookup
        /// by prefix, and each PE_ getter reads exactly one entry.
        /// </summary>
        public static string PE_AdvancedPeakAttributes {
            get {
                return ResourceManager.GetString("PE_AdvancedPeakAttributes", resourceCulture);
            }
        }
        
        public static string PE_BaselineAttributes {
            get {
                return ResourceManager.GetString("PE_BaselineAttributes", resourceCulture);
            }
        }
        
        public static string PE_BaselineNoise {
            get {
                return ResourceManager.GetString("PE_BaselineNoise", resourceCulture);
            }
        }
        
        public static string PE_ComparisonPeak {
            get {
                return ResourceManager.GetString("PE_ComparisonPeak", resourceCulture);
            }
        }
        
        public static string PE_CompoundName {
            get {
                return ResourceManager.GetString("PE_CompoundName", resourceCulture);
            }
        }
        
        public static string PE_Enable {
            get {
                return ResourceManager.GetString("PE_Enable", resourceCulture);
            }
        }
        
        public static string PE_EndTime {
            get {
                return ResourceManager.GetString("PE_EndTime", resourceCulture);
            }
        }
        
        public static string PE_Evaluate {
            get {
                return ResourceManager.GetString("PE_Evaluate", resourceCulture);
            }
        }
        
        public static string PE_FinalBaseline {
            get {
                return ResourceManager.GetString("PE_FinalBaseline", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is returned as stored, without formatting. If a caller passes it to
        /// string.Format, the entry's brace placeholders must fit the arguments that caller
        /// supplies. A translated entry with a placeholder index beyond those arguments makes
        /// string.Format throw FormatException at run time, not at compile time.
        /// </summary>
        public static string PE_FMT_PeakAttributes_ADDED {
            get {
                return ResourceManager.GetString("PE_FMT_PeakAttributes_ADDED", resourceCulture);
            }
        }
        
        public static string PE_FMT_PeakDefinitionFMT {
            get {
                return ResourceManager.GetString("PE_FMT_PeakDefinitionFMT", resourceCulture);
            }
        }
        
        public static string PE_FMT_PeakFMT {
            get {
                return ResourceManager.GetString("PE_FMT_PeakFMT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 2 is part of the key and is matched literally. The getter has no numbering
        /// scheme and does not fall back to a key without the suffix.
        /// </summary>
        public static string PE_FMT_PeakIdListPeakFmt2 {
            get {
                return ResourceManager.GetString("PE_FMT_PeakIdListPeakFmt2", resourceCulture);
            }
        }
        
        public static string PE_FMT_PeakLimitsBasicFMT {
            get {
                return ResourceManager.GetString("PE_FMT_PeakLimitsBasicFMT", resourceCulture);
            }
        }
        
        public static string PE_FMT_PeakLimitsFMT {
            get {
                return ResourceManager.GetString("PE_FMT_PeakLimitsFMT", resourceCulture);
            }
        }
        
        public static string PE_FMT_PeakListInputDataClassFmt {
            get {
                return ResourceManager.GetString("PE_FMT_PeakListInputDataClassFmt", resourceCulture);
            }
        }
        
        public static string PE_FMT_PeakName {
            get {
                return ResourceManager.GetString("PE_FMT_PeakName", resourceCulture);
            }
        }
        
        public static string PE_FMT_PeakRelativeCriteriaFMT {
            get {
                return ResourceManager.GetString("PE_FMT_PeakRelativeCriteriaFMT", resourceCulture);
            }
        }
        
        public static string PE_FMT_PeakSymmetryFMT {
            get {
                return ResourceManager.GetString("PE_FMT_PeakSymmetryFMT", resourceCulture);
            }
        }
        
        public static string PE_FMT_PeakWithNoLimitsFMT {
            get {
                return ResourceManager.GetString("PE_FMT_PeakWithNoLimitsFMT", resourceCulture);
            }
        }
        
        public static string PE_FMT_RefChromName {
            get {
                return ResourceManager.GetString("PE_FMT_RefChromName", resourceCulture);
            }
        }
        
        public static string PE_InitialBaseline {
            get {
                return ResourceManager.GetString("PE_InitialBaseline", resourceCulture);
            }
        }
        
        public static string PE_LowerLimit {
            get {
                return ResourceManager.GetString("PE_LowerLimit", resourceCulture);
            }
        }
        
        public static string PE_MaximumValue {
            get {
                return ResourceManager.GetString("PE_MaximumValue", resourceCulture);
            }
        }
        
        public static string PE_Metric {
            get {
                return ResourceManager.GetString("PE_Metric", resourceCulture);
            }
        }
        
        public static string PE_MinimumValue {
            get {
                return ResourceManager.GetString("PE_MinimumValue", resourceCulture);
            }
        }
        
        public static string PE_PeakArea {
            get {
                return ResourceManager.GetString("PE_PeakArea", resourceCulture);
            }
        }
        
        public static string PE_PeakAttributes {
            get {
                return ResourceManager.GetString("PE_PeakAttributes", resourceCulture);
            }
        }
        
        public static string PE_PeakHeight {
            get {
                return ResourceManager.GetString("PE_PeakHeight", resourceCulture);
            }
        }
        
        public static string PE_PeakLimits {
            get {
                return ResourceManager.GetString("PE_PeakLimits", resourceCulture);
            }
        }
        
        public static string PE_PeakList {
            get {
                return ResourceManager.GetString("PE_PeakList", resourceCulture);
            }
        }
        
        public static string PE_PeakListReview {
            get {
                return ResourceManager.GetString("PE_PeakListReview", resourceCulture);
            }
        }
        
        public static string PE_PeakWidth {
            get {
                return ResourceManager.GetString("PE_PeakWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// PE_PEBaselineAttributes differs from PE_BaselineAttributes by the extra PE, and
        /// PE_PEPeakAttributes and PE_PEPeakList differ from PE_PeakAttributes and PE_PeakList the
        /// same way. Each pair reads two different entries, so using the wrong member of a pair
        /// shows the other entry's text with no error.
        /// </summary>
        public static string PE_PEBaselineAttributes {
            get {
                return ResourceManager.GetString("PE_PEBaselineAttributes", resourceCulture);
            }
        }
        
        public static string PE_PEPeakAttributes {
            get {
                return ResourceManager.GetString("PE_PEPeakAttributes", resourceCulture);
            }
        }
        
        public static string PE_PEPeakList {
            get {
                return ResourceManager.GetString("PE_PEPeakList", resourceCulture);
            }
        }
        
        public static string PE_RelativePeakArea {
            get {
                return ResourceManager.GetString("PE_RelativePeakArea", resourceCulture);
            }
        }
        
        public static string PE_RelativePeakHeight {
            get {
                return ResourceManager.GetString("PE_RelativePeakHeight", resourceCulture);
            }
        }
        
        public static string PE_RelativePeakWidth {
            get {
                return ResourceManager.GetString("PE_RelativePeakWidth", resourceCulture);
            }
        }
        
        public static string PE_RelativeRetentionTime {
            get {
                return ResourceManager.GetString("PE_RelativeRetentionTime", resourceCulture);
            }
        }
        
        public static string PE_Resolution {
            get {
                return ResourceManager.GetString("PE_Resolution", resourceCulture);
            }
        }
        
        public static string PE_RetentionTime {
            get {
                return ResourceManager.GetString("PE_RetentionTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// After the prefix this key is all upper case, while the PE_ keys around it use Pascal
        /// case. With case-sensitive matching the literal must keep this exact form.
        /// </summary>
        public static string PE_SETPOINTS {
            get {
                return ResourceManager.GetString("PE_SETPOINTS", resourceCulture);
            }
        }
        
        public static string PE_StartTime {
            get {
                return ResourceManager.GetString("PE_StartTime", resourceCulture);
            }
        }
        
        public static string PE_Symmetry {
            get {
                return ResourceManager.GetString("PE_Symmetry", resourceCulture);
            }
        }
        
        public static string PE_Tolerance {
            get {
                return ResourceManager.GetString("PE_Tolerance", resourceCulture);
            }
        }
        
        public static string PE_TotalPeakArea {
            get {
                return ResourceManager.GetString("PE_TotalPeakArea", resourceCulture);
            }
        }
        
        public static string PE_UpperLimit {
            get {
                return ResourceManager.GetString("PE_UpperLimit", resourceCulture);
            }
        }
        
        public static string PE_WarningLevel {
            get {
                return ResourceManager.GetString("PE_WarningLevel", resourceCulture);
            }
        }
        
        public static string PHOTO_MULT_HV {
            get {
                return ResourceManager.GetString("PHOTO_MULT_HV", resourceCulture);
            }
        }
        
        public static string PICOAMPS {
            get {
                return ResourceManager.GetString("PICOAMPS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 150 is part of the key, not a parameter. The getter does no numeric formatting, so
        /// any digits the user sees come only from the entry's text.
        /// </summary>
        public static string PICOAMPS_150 {
            get {
                return ResourceManager.GetString("PICOAMPS_150", resourceCulture);
            }
        }
        
        /// <summary>
        /// POSTRUN_TIME has no underscore between POST and RUN, while POST_RUN and the two keys
        /// after it do. Each literal must match its own entry exactly, so making the spellings
        /// consistent means renaming the resource entries as well.
        /// </summary>
        public static string POSTRUN_TIME {
            get {
                return ResourceManager.GetString("POSTRUN_TIME", resourceCulture);
            }
        }
        
        public static string POST_RUN {
            get {
                return ResourceManager.GetString("POST_RUN", resourceCulture);
            }
        }
        
        public static string POST_RUN_TEMPERATURE {
            get {
                return ResourceManager.GetString("POST_RUN_TEMPERATURE", resourceCulture);
            }
        }
        
        public static string POST_RUN_TOTAL_FLOW {
            get {
                return ResourceManager.GetString("POST_RUN_TOTAL_FLOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// The return value is a string, not a Font object. Turning it into a font, and handling a
        /// null or unrecognized family name, is left to the caller.
        /// </summary>
        public static string PreferredFont {
            get {
                return ResourceManager.GetString("PreferredFont", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property only returns a label and has no side effect. Nothing in the getter
        /// starts, checks or changes any run state.
        /// </summary>
        public static string PREP_RUN_ON_MANUAL_REQUEST {
            get {
                return ResourceManager.GetString("PREP_RUN_ON_MANUAL_REQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        /// This text is a fixed word from the resource entry. It does not reflect whether anything
        /// is actually present; any such test is made by whoever chooses to display it.
        /// </summary>
        public static string PRESENT {
            get {
                return ResourceManager.GetString("PRESENT", resourceCulture);
            }
        }
        
        public static string PRESSURE {
            get {
                return ResourceManager.GetString("PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes only from the entry for the current culture. The getter does not consult
        /// any unit setting, so showing the right unit word is up to the caller.
        /// </summary>
        public static string PRESSURE_UNITS {
            get {
                return ResourceManager.GetString("PRESSURE_UNITS", resourceCulture);
            }
        }
        
        public static string PROGRAM {
            get {
                return ResourceManager.GetString("PROGRAM", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the other getters, a null here means the key was not found for the culture or
        /// its fallbacks, not that an exception was swallowed. This getter has no try block, so any
        /// exception from ResourceManager reaches the caller.
        /// </summary>
        public static string PSDEPC {
            get {
                return ResourceManager.GetString("PSDEPC", resourceCulture);
            }
        }
    }
}
