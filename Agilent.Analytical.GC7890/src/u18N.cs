/*
 * Serves event-log message texts as static read-only string properties of the partial class u18N.
 * Every getter passes a fixed key, spelled exactly like its own property name, to
 * ResourceManager.GetString together with resourceCulture, so the text depends on the resource
 * data and on the culture in effect at the moment of the read. No getter stores or caches
 * anything; each read is a fresh lookup, and any caching is what ResourceManager does internally.
 * The properties do not depend on one another, so they can be read in any order and no setup call
 * is needed between reads.
 */
namespace Agilent.Analytical.GC7890 {
    public partial class u18N {
        
        /// <summary>
        /// Static, so callers read it as u18N.GC_EVTLOG_E_ADC_THERMAL_SD with no instance. The
        /// string literal passed to GetString is what selects the resource, not the property name.
        /// Renaming the property leaves the lookup working. Editing the literal alone makes the
        /// lookup miss.
        /// </summary>
        public static string GC_EVTLOG_E_ADC_THERMAL_SD {
            get {
                // When resourceCulture is null, GetString uses the calling thread's
                // CurrentUICulture. It then walks the parent chain, for example de-DE, then de,
                // then the neutral resources, and returns the first match it finds.
                return ResourceManager.GetString("GC_EVTLOG_E_ADC_THERMAL_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// ResourceManager matches names case-sensitively unless its IgnoreCase flag is set. So
        /// "GC_EVTLOG_E_ADET_SD" and "gc_evtlog_e_adet_sd" count as different keys, and only an
        /// exact match finds this text.
        /// </summary>
        public static string GC_EVTLOG_E_ADET_SD {
            get {
                // If no resource set in the fallback chain has this key, GetString returns null
                // rather than throwing. A caller that formats or concatenates the result must
                // therefore be ready for null.
                return ResourceManager.GetString("GC_EVTLOG_E_ADET_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture is read from resourceCulture on every access, not captured once. Changing
        /// resourceCulture between two reads of this property can therefore return two different
        /// texts.
        /// </summary>
        public static string GC_EVTLOG_E_ADET_SENS_OPEN {
            get {
                // If the entry stored under this key is not a string, for example an embedded
                // image, GetString throws InvalidOperationException instead of returning a value.
                return ResourceManager.GetString("GC_EVTLOG_E_ADET_SENS_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        /// SENS_OPEN and SENS_SHORT are separate entries with separate keys. A culture that
        /// supplies only one of them still returns the other from the neutral resources through the
        /// fallback chain.
        /// </summary>
        public static string GC_EVTLOG_E_ADET_SENS_SHORT {
            get {
                // If no resource set at all can be found for the requested culture or any of its
                // parents, including the neutral one, GetString throws
                // MissingManifestResourceException. That failure would surface from any getter
                // here, not just this one.
                return ResourceManager.GetString("GC_EVTLOG_E_ADET_SENS_SHORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// TOO_COOL and TOO_HOT form a pair of keys for each prefix in this class. For example,
        /// ADET, AUX1 to AUX3, BDET, BINL, FDET, FINL and OVEN each have both.
        /// </summary>
        public static string GC_EVTLOG_E_ADET_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_ADET_TOO_COOL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this in a tight loop repeats the lookup each time. A caller may hold the
        /// returned string in a local variable, but that copy will not follow later culture
        /// changes.
        /// </summary>
        public static string GC_EVTLOG_E_ADET_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_ADET_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AUX1, AUX2 and AUX3 groups each have six keys: CRYO_SD, SD, SENS_OPEN, SENS_SHORT,
        /// TOO_COOL and TOO_HOT. No key is built from an index at run time, so each number needs
        /// its own property.
        /// </summary>
        public static string GC_EVTLOG_E_AUX1_CRYO_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX1_CRYO_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern matches ADET_SD. Only the prefix in the literal key differs, so a lookup for
        /// AUX1 can never return the ADET text.
        /// </summary>
        public static string GC_EVTLOG_E_AUX1_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX1_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null is returned if this key is absent from the resources, even though the property
        /// itself always exists. Whether the property compiles says nothing about whether the entry
        /// exists.
        /// </summary>
        public static string GC_EVTLOG_E_AUX1_SENS_OPEN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX1_SENS_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX1_SENS_SHORT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX1_SENS_SHORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Going from AUX1 to AUX2 or AUX3 means choosing a different property; no numeric
        /// parameter exists. For example, code that holds the index 2 must map it to
        /// GC_EVTLOG_E_AUX2_TOO_COOL itself.
        /// </summary>
        public static string GC_EVTLOG_E_AUX1_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX1_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX1_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX1_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter follows the AUX1_CRYO_SD form with the index 2. Compare it with
        /// GC_EVTLOG_E_BI_AUX2_CRYO further down, which is a different key with a different word
        /// order.
        /// </summary>
        public static string GC_EVTLOG_E_AUX2_CRYO_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX2_CRYO_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX2_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX2_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX2_SENS_OPEN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX2_SENS_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX2_SENS_SHORT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX2_SENS_SHORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, it takes no arguments. Any values a message might need are
        /// supplied by the caller after the text is returned, not by this lookup.
        /// </summary>
        public static string GC_EVTLOG_E_AUX2_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX2_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX2_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX2_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// AUX3 is the highest index in the AUX CRYO_SD series. A lookup for AUX4 in this form has
        /// no property in this class.
        /// </summary>
        public static string GC_EVTLOG_E_AUX3_CRYO_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX3_CRYO_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX3_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX3_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX3_SENS_OPEN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX3_SENS_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX3_SENS_SHORT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX3_SENS_SHORT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX3_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX3_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUX3_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUX3_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AUXA, AUXB and AUXC groups each come as a pair: COMM and COMM_OK. They are
        /// independent entries, so localizing one does not localize the other.
        /// </summary>
        public static string GC_EVTLOG_E_AUXA_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUXA_COMM", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _OK key is a separate literal, not a suffix added at run time. A caller choosing
        /// between the two must pick the property itself.
        /// </summary>
        public static string GC_EVTLOG_E_AUXA_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUXA_COMM_OK", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUXB_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUXB_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUXB_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUXB_COMM_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// AUXC is the last letter in this series. The letters A, B and C are part of the literal
        /// keys and are not computed from any index.
        /// </summary>
        public static string GC_EVTLOG_E_AUXC_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUXC_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AUXC_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AUXC_COMM_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// AX1DET and AX2DET each have a CHANGE key, while the AXDET keys that follow have no
        /// digit. Each spelling is its own resource name and must match the resource entry exactly.
        /// </summary>
        public static string GC_EVTLOG_E_AX1DET_CHANGE {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AX1DET_CHANGE", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AX2DET_CHANGE {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AX2DET_CHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// AXDET has the three keys AIR_SD, FUEL_SD and MKUP_SD. BDET and FDET have the same three,
        /// so the BDET and FDET variants follow further down.
        /// </summary>
        public static string GC_EVTLOG_E_AXDET_AIR_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AXDET_AIR_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AXDET_FUEL_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AXDET_FUEL_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_AXDET_MKUP_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_AXDET_MKUP_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// LINER and SEPTUM each have a plain key and a _C key for the B and F prefixes. The four
        /// combinations per prefix are four distinct lookups.
        /// </summary>
        public static string GC_EVTLOG_E_B_LINER {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_B_LINER", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _C key shares no storage with GC_EVTLOG_E_B_LINER. A translation present for one and
        /// absent for the other resolves each through fallback on its own.
        /// </summary>
        public static string GC_EVTLOG_E_B_LINER_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_B_LINER_C", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_B_SEPTUM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_B_SEPTUM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_B_SEPTUM_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_B_SEPTUM_C", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BDET group spans ADJ_FAIL through TOO_HOT. The FDET group repeats the same suffix
        /// set with an F prefix, so adding a suffix to one group does not add it to the other.
        /// </summary>
        public static string GC_EVTLOG_E_BDET_ADJ_FAIL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_ADJ_FAIL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_AIR_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_AIR_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_CHANGE {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_CHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// COMM and COMM_OK appear again here for BDET, as they do for AUXA to AUXC, BINL, FDET,
        /// FINL, PCMA to PCMC and TDET.
        /// </summary>
        public static string GC_EVTLOG_E_BDET_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_COMM_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// The resource lookup is the only work done. No event is raised or logged by reading this
        /// property; it only returns text.
        /// </summary>
        public static string GC_EVTLOG_E_BDET_FLAMEOUT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_FLAMEOUT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_FRIT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_FRIT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_FUEL_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_FUEL_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_MKUP_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_MKUP_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_SENS_OPEN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_SENS_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_SENS_SHORT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_SENS_SHORT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BDET_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BDET_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// BI_AUX2_CRYO and FI_AUX1_CRYO put the index after the prefix, unlike the AUXn_CRYO_SD
        /// keys. Code that derives key names by pattern would not produce these spellings.
        /// </summary>
        public static string GC_EVTLOG_E_BI_AUX2_CRYO {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BI_AUX2_CRYO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BINL group adds FLOW_SD, PRES_SD and SP_SD to the sensor and temperature keys. FINL
        /// mirrors it one for one.
        /// </summary>
        public static string GC_EVTLOG_E_BINL_CHANGE {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_CHANGE", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_COMM_OK", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_CRYO_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_CRYO_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_FLOW_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_FLOW_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_PRES_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_PRES_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_SENS_OPEN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_SENS_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_SENS_SHORT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_SENS_SHORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// SP_SD is distinct from SD and from PRES_SD. Three similar suffixes mean three separate
        /// lookups, and a typo in any literal gives null for that property only.
        /// </summary>
        public static string GC_EVTLOG_E_BINL_SP_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_SP_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_BINL_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_BINL_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// COL_1 to COL_6 each have a plain key and a _C key, twelve properties in all. For
        /// example, column index 4 with the _C form resolves only through GC_EVTLOG_E_COL_4_C.
        /// </summary>
        public static string GC_EVTLOG_E_COL_1 {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _C variant follows the same pattern as LINER_C, SEPTUM_C and SYR_n_C. Each is a
        /// separate lookup with its own fallback.
        /// </summary>
        public static string GC_EVTLOG_E_COL_1_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_1_C", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_COL_2 {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_2", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_COL_2_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_2_C", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_COL_3 {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_3", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_COL_3_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_3_C", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_COL_4 {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_4", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_COL_4_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_4_C", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_COL_5 {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_5", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_COL_5_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_5_C", resourceCulture);
            }
        }
        
        /// <summary>
        /// COL_6 is the highest column index among these properties. A seventh would need both a
        /// new property and a new resource entry, or a lookup by that name would return null.
        /// </summary>
        public static string GC_EVTLOG_E_COL_6 {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_6", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_COL_6_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_COL_6_C", resourceCulture);
            }
        }
        
        /// <summary>
        /// CRYO_SD has no prefix here, unlike AUX1_CRYO_SD or BINL_CRYO_SD. It is a different key
        /// and returns its own text.
        /// </summary>
        public static string GC_EVTLOG_E_CRYO_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_CRYO_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_F_LINER {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_F_LINER", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_F_LINER_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_F_LINER_C", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_F_SEPTUM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_F_SEPTUM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_F_SEPTUM_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_F_SEPTUM_C", resourceCulture);
            }
        }
        
        /// <summary>
        /// FDET_ADJ_FAIL matches BDET_ADJ_FAIL except for the prefix letter. No AXDET counterpart
        /// for ADJ_FAIL exists among these properties.
        /// </summary>
        public static string GC_EVTLOG_E_FDET_ADJ_FAIL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_ADJ_FAIL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_AIR_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_AIR_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_CHANGE {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_CHANGE", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_COMM_OK", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_FLAMEOUT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_FLAMEOUT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_FRIT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_FRIT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_FUEL_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_FUEL_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_MKUP_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_MKUP_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_SENS_OPEN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_SENS_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_SENS_SHORT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_SENS_SHORT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FDET_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FDET_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// FI_AUX1_CRYO pairs with BI_AUX2_CRYO, each with its own index. Neither is derived from
        /// the other.
        /// </summary>
        public static string GC_EVTLOG_E_FI_AUX1_CRYO {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FI_AUX1_CRYO", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_CHANGE {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_CHANGE", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_COMM_OK", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_CRYO_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_CRYO_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_FLOW_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_FLOW_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_PRES_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_PRES_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_SENS_OPEN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_SENS_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_SENS_SHORT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_SENS_SHORT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_SP_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_SP_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_FINL_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_FINL_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// LINE_FREQ_INT and LINE_SENSE_SD share the LINE_ prefix but no logic. Each getter is
        /// self-contained.
        /// </summary>
        public static string GC_EVTLOG_E_LINE_FREQ_INT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_LINE_FREQ_INT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_LINE_SENSE_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_LINE_SENSE_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// MVALVE_SETPT and MVALVE_STUCK are two entries. A caller switching between them picks the
        /// property directly.
        /// </summary>
        public static string GC_EVTLOG_E_MVALVE_SETPT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_MVALVE_SETPT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_MVALVE_STUCK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_MVALVE_STUCK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the rest, this value is not cached, so after the resources for the current culture
        /// change, the next read returns the new text.
        /// </summary>
        public static string GC_EVTLOG_E_NEW_FIRMWARE {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_NEW_FIRMWARE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OVEN group has FAN_MOTOR in addition to the SD, SENS_OPEN, SENS_SHORT, TOO_COOL and
        /// TOO_HOT keys shared with the other temperature zones.
        /// </summary>
        public static string GC_EVTLOG_E_OVEN_FAN_MOTOR {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_OVEN_FAN_MOTOR", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_OVEN_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_OVEN_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_OVEN_SENS_OPEN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_OVEN_SENS_OPEN", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_OVEN_SENS_SHORT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_OVEN_SENS_SHORT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_OVEN_TOO_COOL {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_OVEN_TOO_COOL", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_OVEN_TOO_HOT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_OVEN_TOO_HOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PCMA, PCMB and PCMC groups each have AUX_PR_SD, COMM, COMM_OK, FLOW_SD and PRES_SD,
        /// which gives fifteen properties across the three letters.
        /// </summary>
        public static string GC_EVTLOG_E_PCMA_AUX_PR_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMA_AUX_PR_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMA_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMA_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMA_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMA_COMM_OK", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMA_FLOW_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMA_FLOW_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMA_PRES_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMA_PRES_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMB_AUX_PR_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMB_AUX_PR_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMB_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMB_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMB_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMB_COMM_OK", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMB_FLOW_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMB_FLOW_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMB_PRES_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMB_PRES_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// PCMC is the last letter in the PCM series. The letter is fixed inside the literal key,
        /// so no other letter can be reached through these getters.
        /// </summary>
        public static string GC_EVTLOG_E_PCMC_AUX_PR_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMC_AUX_PR_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMC_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMC_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMC_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMC_COMM_OK", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMC_FLOW_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMC_FLOW_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PCMC_PRES_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PCMC_PRES_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// PNEU_AUX1_SD through PNEU_AUX9_SD are nine separate properties. Code holding a numeric
        /// index must map it to the matching property, for example 5 to GC_EVTLOG_E_PNEU_AUX5_SD.
        /// </summary>
        public static string GC_EVTLOG_E_PNEU_AUX1_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PNEU_AUX1_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PNEU_AUX2_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PNEU_AUX2_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PNEU_AUX3_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PNEU_AUX3_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PNEU_AUX4_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PNEU_AUX4_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PNEU_AUX5_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PNEU_AUX5_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PNEU_AUX6_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PNEU_AUX6_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PNEU_AUX7_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PNEU_AUX7_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_PNEU_AUX8_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PNEU_AUX8_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// AUX9 is the highest index in the PNEU series. An index of 10 has no property here.
        /// </summary>
        public static string GC_EVTLOG_E_PNEU_AUX9_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_PNEU_AUX9_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// POWER_DEMO, POWER_EXCEPT, POWER_OK and POWER_WARN are four independent keys. None falls
        /// back to another; fallback moves only across cultures, never across keys.
        /// </summary>
        public static string GC_EVTLOG_E_POWER_DEMO {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_POWER_DEMO", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_POWER_EXCEPT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_POWER_EXCEPT", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_POWER_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_POWER_OK", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_POWER_WARN {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_POWER_WARN", resourceCulture);
            }
        }
        
        /// <summary>
        /// QQQ_AR_SD, QQQ_HE_SD and QQQ_N2_SD differ only in the middle segment of the key, so each
        /// must match its resource entry letter for letter, including case.
        /// </summary>
        public static string GC_EVTLOG_E_QQQ_AR_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_QQQ_AR_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_QQQ_HE_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_QQQ_HE_SD", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_QQQ_N2_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_QQQ_N2_SD", resourceCulture);
            }
        }
        
        /// <summary>
        /// SYR_1 and SYR_2 each have a plain key and a _C key, so four lookups cover the two
        /// syringe indices.
        /// </summary>
        public static string GC_EVTLOG_E_SYR_1 {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_SYR_1", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_SYR_1_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_SYR_1_C", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_SYR_2 {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_SYR_2", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_SYR_2_C {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_SYR_2_C", resourceCulture);
            }
        }
        
        /// <summary>
        /// TDET has only the COMM and COMM_OK pair among these properties. It has none of the
        /// temperature or sensor keys that ADET, BDET and FDET have.
        /// </summary>
        public static string GC_EVTLOG_E_TDET_COMM {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_TDET_COMM", resourceCulture);
            }
        }
        
        public static string GC_EVTLOG_E_TDET_COMM_OK {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_TDET_COMM_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// THERMAL_FAULT has no prefix. It is a separate key from ADC_THERMAL_SD, and each resolves
        /// on its own.
        /// </summary>
        public static string GC_EVTLOG_E_THERMAL_FAULT {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_THERMAL_FAULT", resourceCulture);
            }
        }
        
        /// <summary>
        /// VALVE5_SD is the only valve-numbered key among these properties. As with every getter
        /// here, it returns null if the key is absent, and it throws only when no resources are
        /// found at all or the entry is not a string.
        /// </summary>
        public static string GC_EVTLOG_E_VALVE5_SD {
            get {
                return ResourceManager.GetString("GC_EVTLOG_E_VALVE5_SD", resourceCulture);
            }
        }
    }
}
