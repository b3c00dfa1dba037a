/*
 * Holds the peak-evaluation part of a chromatograph method and turns it into report sections,
 * audit-trail entries, JSON strings for driver items and display records for reference
 * chromatograms. Method data comes in through ImportFromContract or the JSON setters and goes out
 * through ExportToContract, Resolve and the getters, all working on the PEMethod object; the
 * driver items always address its signal slot 0. Reporting and audit read the slot chosen by
 * m_peSignal and return null when the instrument lacks peak-evaluation support or that slot is
 * empty. A static reference-chromatogram list is shared by every instance: two of the lookup
 * methods overwrite it, and the report's reference-chromatogram line reads names and times from
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Collections;
using System.Web.Script.Serialization;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using System.Threading;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Derives from GCComponent and overrides its import, export, report, audit and editor members;
    /// the driver-item methods and reference-chromatogram helpers are public additions on top of
    /// that contract.
    /// </summary>
    public class PeakEval : GCComponent
    {
        /// <summary>
        /// Shared by every instance for error tracing; it starts at SourceLevels.Off, so the
        /// TraceEvent calls in the catch blocks emit nothing unless its switch level is raised.
        /// </summary>
        public static System.Diagnostics.TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

        /// <summary>
        /// Both configuration parts are stored by ImportFromContract(GC_Configuration) exactly as
        /// the contract object holds them.
        /// </summary>
        private GC_ConfigurationFixed m_fixedConfig;
        private VariableConfiguration m_variableConfig;
        /// <summary>
        /// Backing field for PEMethod; the report code reads it both directly and through the
        /// property, so both always see the same object.
        /// </summary>
        private PeakEvaluationMethod m_peMethod;
        /// <summary>
        /// Index into PEMethod.Signals used by reporting, audit and the default-limit lookups; it
        /// keeps the int default of 0 in this class, while the driver accessors address slot 0
        /// directly.
        /// </summary>
        private int m_peSignal;
        /// <summary>
        /// Base instant for reference-chromatogram timestamps; its tick count is cached per
        /// instance so a timestamp becomes a DateTime by adding ticks to it.
        /// </summary>
        private static DateTime date1970 = new DateTime(1970, 1, 1, 0, 0, 0);
        private long m_date1970Ticks = date1970.Ticks;

        #region Warning Levels
        /// <summary>
        /// One entry per PE_WarningLevel, pairing it with the percentage limit that the report
        /// matches against; only the None entry is disabled, and every entry has an UNKNOWN source.
        /// </summary>
        public static readonly WarningLevel[] WarningLevels = new WarningLevel[]
        {
            new WarningLevel(PE_WarningLevel.PE_WarningNone, WarningLevel.warningNone, false, PeakEvaluationSignalWarningSource.UNKNOWN),
            new WarningLevel(PE_WarningLevel.PE_WarningLenient, WarningLevel.warningLenient, true, PeakEvaluationSignalWarningSource.UNKNOWN),
            new WarningLevel(PE_WarningLevel.PE_WarningStrict, WarningLevel.warningStrict, true, PeakEvaluationSignalWarningSource.UNKNOWN),
        };

        /// <summary>
        /// Describes one warning level: the enum value, the percentage limit that identifies it in
        /// a signal's Warning, whether it is enabled and its source.
        /// </summary>
        public class WarningLevel
        {
            /// <summary>
            /// Limits stored in a signal's Warning.PercentageLimit; the report maps 60 to Strict,
            /// 80 to Lenient and any other value, including 0, to None.
            /// </summary>
            public const int warningNone = 0;
            public const int warningLenient = 80;
            public const int warningStrict = 60;

            public PE_WarningLevel Level { get; set; }
            public int PercentageLimit { get; set; }
            public bool Enable { get; set; }
            public PeakEvaluationSignalWarningSource Source { get; set; }

            /// <summary>
            /// Leaves PercentageLimit at 0, Enable false and Source at its default value, so only
            /// Level carries meaning.
            /// </summary>
            public WarningLevel(PE_WarningLevel level)
            {
                this.Level = level;
            }

            public WarningLevel(PE_WarningLevel level, int percent, bool enable, PeakEvaluationSignalWarningSource source)
            {
                this.Level = level;
                this.PercentageLimit = percent;
                this.Enable = enable;
                this.Source = source;
            }

            /// <summary>
            /// Gives the same text as DisplayString, so a WarningLevel placed directly in a list
            /// shows its level name.
            /// </summary>
            public override string ToString()
            {
                return DisplayString(this.Level);
            }

            /// <summary>
            /// Any value other than Lenient or Strict, including an undefined enum value, is shown
            /// with the None text.
            /// </summary>
            public static string DisplayString(PE_WarningLevel level)
            {
                string display = string.Empty;
                switch(level)
                {
                    case PE_WarningLevel.PE_WarningLenient:
                        display = GCLists.PEWarningLevel.Display(PE_WarningLevel.PE_WarningLenient);
                        break;

                    case PE_WarningLevel.PE_WarningStrict:
                        display = GCLists.PEWarningLevel.Display(PE_WarningLevel.PE_WarningStrict);
                        break;
                    case PE_WarningLevel.PE_WarningNone:
                    default:
                        display = GCLists.PEWarningLevel.Display(PE_WarningLevel.PE_WarningNone);
                        break;
                }
                return display;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// No name is passed to the base; PEMethod stays null until ImportFromContract or the
        /// setter supplies one, and the driver getters return empty results until then.
        /// </summary>
        public PeakEval(int id) : base(id, string.Empty) { }
        #endregion

        #region Object Properties or Access Methods
        public PeakEvaluationMethod PEMethod
        {
            get
            {
                 return m_peMethod;
            }
            set
            {
                m_peMethod = value;
            }
        }
        #endregion

        //Added a static field to keep a copy of Reference Chromatogram List that is received from GC.
        private static List<ReferenceChromatogramInfo> m_rcList;
        /// <summary>
        /// Static, so the list set through one instance is what every other instance sees; it is
        /// null until SetRefChromListFromGC, GetRefChromNameAndDetector or GetRefChromDetailsList
        /// stores one.
        /// </summary>
        public static List<ReferenceChromatogramInfo> RefChromListFromGC
        {
          get { return m_rcList; }
        }

        /// <summary>
        /// Replaces the shared list for all instances; passing null clears it, which makes
        /// GetRefChromDetailsList ask the GC for a list on its next call.
        /// </summary>
        public void SetRefChromListFromGC(List<ReferenceChromatogramInfo> rcList)
        {
            m_rcList = rcList;
        }
        
        #region Conversion Methods
        /// <summary>
        /// Keeps the fixed and variable parts of the configuration; a null config throws here
        /// because its members are read without a check.
        /// </summary>
        public override void ImportFromContract(GC_Configuration config)
        {
            this.m_fixedConfig = config.Fixed;
            this.m_variableConfig = config.Variable;
        }

        /// <summary>
        /// Copies the method's peak-evaluation block in only when the instrument supports the
        /// feature and the block is present; otherwise the previously held PEMethod is left as it
        /// was.
        /// </summary>
        public override void ImportFromContract(Method method)
        {
            if (method == null || method.GC == null) { return; }

            if (!theGC.ThisGC.SupportsPeakEvaluation()) { return; }

            //PeakEvaluation
            if (method.GC.PeakEvaluation != null)
            {
                this.PEMethod = method.GC.PeakEvaluation;
            }
        }

        /// <summary>
        /// Returns early when config or its variable part is missing or the feature is unsupported;
        /// past those checks nothing is written to config.
        /// </summary>
        public override void ExportToContract(GC_Configuration config)
        {
            if (config == null || config.Variable == null) { return; }

            if (!theGC.ThisGC.SupportsPeakEvaluation()) { return; }
        }

        /// <summary>
        /// Makes sure the target method has a peak-evaluation block and signal array, then assigns
        /// PEMethod over it, so afterwards the method holds this component's object, or null when
        /// none was imported.
        /// </summary>
        public override void ExportToContract(Method method)
        {
            if (method == null || method.GC == null) { return; }

            if (!theGC.ThisGC.SupportsPeakEvaluation()) { return; }

           try
            {
                if (method.GC.PeakEvaluation == null)
                {
                    method.GC.PeakEvaluation = new PeakEvaluationMethod();
                }

                if (method.GC.PeakEvaluation.Signals == null)
                {
                    method.GC.PeakEvaluation.Signals = new PeakEvaluationSignal[this.m_peSignal];
                }

                method.GC.PeakEvaluation = this.PEMethod;              
            }
           catch (Exception e)
            {
                // Errors are only traced; the caller gets no sign that the export failed and the
                // method may be left partly updated.
                PeakEval.tsGC.TraceEvent(System.Diagnostics.TraceEventType.Error, Thread.CurrentThread.ManagedThreadId, "Peak Evaluation ExportToContract Exception: {{{0}}}", e.Message);
            }            
        }
        #endregion

        #region IGCComponent Members
        public override string EditorControl { get { return "Agilent.Analytical.GC7890.GCModel.PeakEvalEditor"; } }

        public override string ToString()
        { return base.ToString(); }
        #endregion

        #region Static Check Method
        /// <summary>
        /// A positive result prefixes the PEAK_EVALUATION heading and appends it to report; since
        /// result starts at 0 and nothing here raises it, report is left unchanged and 0 is
        /// returned.
        /// </summary>
        public static int CheckConsistency(Identity identity, GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV, GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV, StringBuilder report)
        {
            int result = 0;
            StringBuilder reportHeader = new StringBuilder();
            
            if (result > 0)
            {
                reportHeader.Insert(0, u18N.PEAK_EVALUATION + Environment.NewLine);
                report.AppendLine(reportHeader.ToString());
            }
            return result;
        }
        #endregion

        #region Method Resolution
        /// <summary>
        /// Fits a loaded method's peak-evaluation block into the resolved method. Nothing happens
        /// when this GC lacks support, and only signal slot 0 is examined and reset.
        /// </summary>
        public static void Resolve(GCContextualMethod resolvedObj, GCContextualMethod loadedObj, Identity thisGC, Identity otherGC)
        {
            if (!thisGC.SupportsPeakEvaluation()) {
                return;
            }

            // When the other GC lacks support or the loaded method has no signal 0, the resolved
            // method keeps its own block, but signal 0 is disabled and its peak list, signal index
            // and reference-chromatogram id, timestamp and version are cleared.
            if (!otherGC.SupportsPeakEvaluation() || (loadedObj.method.GC.PeakEvaluation?.Signals?[0]) == null) {
                if ((resolvedObj.method.GC.PeakEvaluation?.Signals?[0]) != null) {
                    resolvedObj.method.GC.PeakEvaluation.Signals[0].Enable = false;
                    resolvedObj.method.GC.PeakEvaluation.Signals[0].PeakList = null;
                    // The report methods treat -1 as the no-signal-selected marker.
                    resolvedObj.method.GC.PeakEvaluation.Signals[0].SignalIndex = -1;
                    resolvedObj.method.GC.PeakEvaluation.Signals[0].ReferenceChromatogram.Id = "0";
                    resolvedObj.method.GC.PeakEvaluation.Signals[0].ReferenceChromatogram.Timestamp = 0;
                    resolvedObj.method.GC.PeakEvaluation.Signals[0].ReferenceChromatogram.Version = 0;
                }
                return;
            }

            // Otherwise the loaded block is taken over and signal 0 is reset in the same way,
            // except that its peak list is kept, so peaks carry across while the signal choice and
            // reference chromatogram are cleared.
            resolvedObj.method.GC.PeakEvaluation = loadedObj.method.GC.PeakEvaluation;

            if ((resolvedObj.method.GC.PeakEvaluation?.Signals?[0]) != null) {
                resolvedObj.method.GC.PeakEvaluation.Signals[0].Enable = false;
                resolvedObj.method.GC.PeakEvaluation.Signals[0].SignalIndex = -1;
                resolvedObj.method.GC.PeakEvaluation.Signals[0].ReferenceChromatogram.Id = "0";
                resolvedObj.method.GC.PeakEvaluation.Signals[0].ReferenceChromatogram.Timestamp = 0;
                resolvedObj.method.GC.PeakEvaluation.Signals[0].ReferenceChromatogram.Version = 0;
            }
        }
        #endregion

        #region Audit Trail
        /// <summary>
        /// Lists differences between this component's settings and those of other. softConfigOnly
        /// yields an empty list, and so do both sides missing the slot or both having it disabled.
        /// One side missing it yields a single added or deleted entry; otherwise six report
        /// sections are compared pairwise.
        /// </summary>
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            List<AuditTrailEntryType> result = new List<AuditTrailEntryType>();

            if (softConfigOnly) {
                return result;
            }

            try
            {
               // other may be null or not a PeakEval, leaving otherPE null; the first two checks
               // then treat that side as having no signal slot.
               PeakEval otherPE = other as PeakEval;

                //determine if audit trail required
                if (((this.PEMethod?.Signals == null) || (this.PEMethod?.Signals?[this.m_peSignal]) == null) && 
                    ((otherPE?.PEMethod?.Signals == null) || (otherPE?.PEMethod?.Signals?[this.m_peSignal]) == null))
                {
                    // Neither side has the signal slot, so there is nothing to compare.
                    return result;
                }

                // Passes only when both sides have the slot and both have Enable false; for
                // example false/false returns empty, while false/true, or false against a missing
                // slot, goes on to the checks below.
                if (((this.PEMethod?.Signals?[this.m_peSignal]?.Enable) == (otherPE?.PEMethod?.Signals?[this.m_peSignal]?.Enable)) &&
                    ((!this.PEMethod?.Signals?[this.m_peSignal]?.Enable) ?? false) &&
                    ((otherPE?.PEMethod?.Signals?[this.m_peSignal]?.Enable) == false))
                {
                    return result;
                }

                //PE setpoints were either added or removed
                if ((this.PEMethod?.Signals?[this.m_peSignal]) == null)
                {
                    // This side lacks the slot while other has it, recorded as setpoints added.
                    result.Add(new AuditTrailEntryType(OperationEnum.Changed, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.PE_SETPOINTS, null)));
                }
                else if ((otherPE.PEMethod?.Signals?[this.m_peSignal]) == null)
                {
                    // Other lacks the slot while this side has it, recorded as setpoints deleted.
                    result.Add(new AuditTrailEntryType(OperationEnum.Changed, string.Format(u18N.FMT_AUDIT_TRAIL_DELETED, u18N.PE_SETPOINTS, null)));
                }
                else
                {
               
               // Parameters Section Only 
                    SectionType thisParameters = this.ReportMethodParametersX();
                    // The peak-list, baseline, peak-attribute and advanced sections use dedicated
                    // comparers; the parameter and common-limits sections use the generic
                    // CompareSectionTypes.
                    SectionType otherParameters = otherPE.ReportMethodParametersX();
                    result.AddRange(AuditTrailEntryType.CompareSectionTypes(thisParameters, otherParameters, false, null));
          
               // Peak List Section Only
                    SectionType thisPeakListParameters = this.ReportPeakListParametersX();
                    SectionType otherPeakListParameters = otherPE.ReportPeakListParametersX();
                    result.AddRange(AuditTrailEntryType.CompareSectionTypesPeakList(thisPeakListParameters, otherPeakListParameters, false, null));
               
               // Limits Common Section Only
                    SectionType thisLimitsCommonParameters = this.ReportLimitsCommonParametersX();
                    SectionType otherLimitsCommonParameters = otherPE.ReportLimitsCommonParametersX();
                    result.AddRange(AuditTrailEntryType.CompareSectionTypes(thisLimitsCommonParameters, otherLimitsCommonParameters, false, null));

               // Baseline Attributes Section Only
                    SectionType thisBaselineAttributesParameters = this.ReportBaselineAttributesParametersX();
                    SectionType otherBaselineAttributesParameters = otherPE.ReportBaselineAttributesParametersX();
                    result.AddRange(AuditTrailEntryType.CompareSectionTypesBaselineAttributes(thisBaselineAttributesParameters, otherBaselineAttributesParameters, false, null));
               
               // Peak Attributes Section Only
                    SectionType thisPeakAttributesParameters = this.ReportPeakAttributesParametersX();
                    SectionType otherPeakAttributesParameters = otherPE.ReportPeakAttributesParametersX();
                    result.AddRange(AuditTrailEntryType.CompareSectionTypesPeakAttributes(thisPeakAttributesParameters, otherPeakAttributesParameters, false, null));
               
               // Advanced Peak Attributes Section Only
                    SectionType thisAdvancedPeakAttributesParameters = this.ReportAdvancedPeakAttributesParametersX();
                    SectionType otherAdvancedPeakAttributesParameters = otherPE.ReportAdvancedPeakAttributesParametersX();
                    result.AddRange(AuditTrailEntryType.CompareSectionTypesAdvancedPeakAttributes(thisAdvancedPeakAttributesParameters, otherAdvancedPeakAttributesParameters, false, null));


                    if (result.Count > 0)
                    {
                        // The heading entry goes first only when some difference was found, so
                        // unchanged settings produce an empty list.
                        result.Insert(0, new AuditTrailEntryType(OperationEnum.Changed, u18N.PEAK_EVALUATION));
                    }
                }
            }
            catch (Exception e)
            {
                // After an exception, the entries gathered so far are still returned.
                PeakEval.tsGC.TraceEvent(System.Diagnostics.TraceEventType.Error, Thread.CurrentThread.ManagedThreadId, "Peak Evaluation Get AuditTrail Exception: {{{0}}}", e.Message);
            }
            return result;
        }
        #endregion

        #region Reporting
        /// <summary>
        /// Builds the full PEAK_EVALUATION report section for the m_peSignal slot, or null when the
        /// GC lacks the feature or the slot is empty. A disabled signal yields only the on/off
        /// parameter; otherwise the section lists failure action, signal, warning level and
        /// reference chromatogram, and holds five subsections.
        /// </summary>
        public override SectionType ReportParametersX()
        {
            // The feature must both be supported by the identity and be enabled as the named
            // feature; every report method here repeats this gate.
            if (!theGC.ThisGC.SupportsPeakEvaluation() || (!theGC.ThisGC.IsGCFeatureSupported("peak_evaluation")) || (this.PEMethod?.Signals?[this.m_peSignal]) == null) { return null; }

            SectionType sect = new SectionType("PEAK_EVALUATION");
            List<ParameterType> parms = new List<ParameterType>();

            string parameterNameID;
            OnOffState onOffState = this.PEMethod.Signals[this.m_peSignal].Enable ? OnOffState.ON : OnOffState.OFF;
            parameterNameID = "PE_PerformAnalysis";
            parms.Add(ParameterType.ParameterOnOff(parameterNameID, onOffState));
            // Returning here keeps a disabled signal's report to the single OFF line.
            if (onOffState == OnOffState.OFF) { sect.Parameter = parms.ToArray(); return sect; }

            // The failure action is reported only when Utility.UseDataSystemRecoverableErrors
            // returns false.
            if (!Utility.UseDataSystemRecoverableErrors())
            {
                parameterNameID = "PE_FAILURE_ACTION";
                parms.Add(new ParameterType(parameterNameID, GCLists.SequenceActions.Display(this.m_peMethod.FailureAction)));   
            }

            List<string> channelsOut;
            DeviceTypeID[] deviceTypesOut;
            string[] namesOut;
            bool[] recoverableErrors, ignoreFailures, skipRuns;
            string failureActionUserDefault;

            // Only the channel list and names are used from this call; both are indexed by the
            // signal's SignalIndex.
            channelsOut = theGC.ListSignalsForDE_PE(out deviceTypesOut, out namesOut, out recoverableErrors, out failureActionUserDefault, out ignoreFailures, out skipRuns);
            int selectedSignal = this.PEMethod.Signals[this.m_peSignal].SignalIndex;
           
            string selectedSignalName;

            // SignalIndex -1 means no signal; any other value is used directly as an index and
            // must fall within namesOut, e.g. index 1 picks the second name.
            selectedSignalName = (selectedSignal == -1) ? string.Empty : namesOut[selectedSignal];

            parameterNameID = "PE_SIGNALNUMSELECTED";
            string parameterNameIDRefChromSig = "PE_REFCHROM_SIGNALSELECTED";
            // Both a missing slot and index -1 report the no-signal text; otherwise the channel
            // text at SignalIndex is shown.
            if (this.PEMethod?.Signals[this.m_peSignal] == null)
            {
                parms.Add(new ParameterType(parameterNameIDRefChromSig, u18N.CA_NOSIGNALSELECTED));
            }
            else if (this.PEMethod.Signals[this.m_peSignal].SignalIndex == -1)
            {
                parms.Add(new ParameterType(parameterNameIDRefChromSig, u18N.CA_NOSIGNALSELECTED));
            }
            else
            {
              int signalSelected = this.PEMethod.Signals[this.m_peSignal].SignalIndex;
              string snum = string.Format(u18N.CA_FMTSIGNALNUM, signalSelected + 1);
              parms.Add(new ParameterType(parameterNameIDRefChromSig, channelsOut[signalSelected]));
            }
            // The warning line appears only when the signal carries a Warning; its PercentageLimit
            // picks the text, e.g. 60 shows Strict, 80 Lenient and 70 falls to None.
            if (this.PEMethod.Signals[this.m_peSignal].Warning != null)
            {
                parameterNameID = "PE_WarningLevel";
                string displayWarning;
                switch (this.PEMethod.Signals[this.m_peSignal].Warning.PercentageLimit)
                {
                    case WarningLevel.warningStrict: displayWarning = GCLists.PEWarningLevel.Display(PE_WarningLevel.PE_WarningStrict); break;
                    case WarningLevel.warningLenient: displayWarning = GCLists.PEWarningLevel.Display(PE_WarningLevel.PE_WarningLenient); break;
                    case WarningLevel.warningNone:
                        default: displayWarning = GCLists.PEWarningLevel.Display(PE_WarningLevel.PE_WarningNone); break;
                }
                parms.Add(new ParameterType(u18N.PE_WarningLevel, displayWarning));
            }

            parameterNameID = "pe_refChromName";
            parameterNameIDRefChromSig = "PE_REFCHROM_USED";
            // The reference chromatogram is looked up by id and version in the shared list, and
            // its name, version and time fill the format; a null or empty name still produces the
            // line.
            string rcId = this.m_peMethod.Signals[this.m_peSignal].ReferenceChromatogram.Id;
            string rcTime = null;
            string rcVersion = (this.m_peMethod.Signals[this.m_peSignal].ReferenceChromatogram.Version).ToString();
            Agilent.Analytical.WS7890.Client.DeviceTypeID rcDetType;
            string rcName = this.GetRefChromNameAndDetector(rcId, this.m_peMethod.Signals[this.m_peSignal].ReferenceChromatogram.Version, m_rcList, out rcTime, out rcDetType);
            string strTimeVersion = string.Format(u18N.PE_FMT_RefChromName, rcName, rcVersion, rcTime);
            parms.Add(new ParameterType(parameterNameIDRefChromSig, strTimeVersion));

            // These two flags go to the subsection builders together with the limits they
            // describe.
            bool isBaselineAttributesEnabled = m_peMethod.Signals[m_peSignal].BaselineLimits.Enable;
            bool isUseAdvanced = m_peMethod.Signals[m_peSignal].UseAdvanced;

            // The order of this array is the order in which the subsections appear in the report.
            sect.Section = new SectionType[]
                {
                    SectionType.MakePeakEvalPeakListSection(m_peMethod.Signals[m_peSignal].PeakList, selectedSignalName),
                    SectionType.MakePeakEvalLimitsCommonSection(isBaselineAttributesEnabled, isUseAdvanced),                
                    SectionType.MakePeakEvalBaselineAttributesSection(isBaselineAttributesEnabled, m_peMethod.Signals[m_peSignal].BaselineLimits, selectedSignalName),
                    SectionType.MakePeakEvalPeakAttributesSection(isUseAdvanced, m_peMethod.Signals[m_peSignal].GlobalLimits, selectedSignalName),
                    SectionType.MakePeakEvalAdvancedPeakAttributesSection(isUseAdvanced, m_peMethod.Signals[m_peSignal].PeakList, selectedSignalName, true),
                 };

            sect.Parameter = parms.ToArray();
            return sect;
        }
        
       /// <summary>
       /// Same top-level parameters as ReportParametersX, without the reference-chromatogram line
       /// and subsections, used by GetAuditTrail for its parameter comparison. It does not stop at
       /// OFF, so a disabled signal still lists failure action, signal and warning level.
       /// </summary>
       private SectionType ReportMethodParametersX()
        {
            if (!theGC.ThisGC.SupportsPeakEvaluation() || (!theGC.ThisGC.IsGCFeatureSupported("peak_evaluation")) || (this.PEMethod?.Signals?[this.m_peSignal]) == null) { return null; }

            SectionType sect = new SectionType("PEAK_EVALUATION");
            List<ParameterType> parms = new List<ParameterType>();

            string parameterNameID;
            OnOffState onOffState = this.PEMethod.Signals[this.m_peSignal].Enable ? OnOffState.ON : OnOffState.OFF;
            parameterNameID = "PE_PerformAnalysis";
            parms.Add(ParameterType.ParameterOnOff(parameterNameID, onOffState));  
            
            if (!Utility.UseDataSystemRecoverableErrors())
            {
                parameterNameID = "PE_FAILURE_ACTION";
                parms.Add(new ParameterType(parameterNameID, GCLists.SequenceActions.Display(this.m_peMethod.FailureAction)));
            }

            List<string> channelsOut;
            DeviceTypeID[] deviceTypesOut;
            string[] namesOut;
            bool[] recoverableErrors, ignoreFailures, skipRuns;
            string failureActionUserDefault;

            channelsOut = theGC.ListSignalsForDE_PE(out deviceTypesOut, out namesOut, out recoverableErrors, out failureActionUserDefault, out ignoreFailures, out skipRuns);
            int selectedSignal = this.PEMethod.Signals[this.m_peSignal].SignalIndex;
            string selectedSignalName;

            selectedSignalName = (selectedSignal == -1) ? string.Empty : namesOut[selectedSignal];

            parameterNameID = "PE_SIGNALNUMSELECTED";
            string parameterNameIDRefChromSig = "PE_REFCHROM_SIGNALSELECTED";
            if (this.PEMethod?.Signals[this.m_peSignal] == null)
            {
                parms.Add(new ParameterType(parameterNameIDRefChromSig, u18N.CA_NOSIGNALSELECTED));
            }
            else if (this.PEMethod.Signals[this.m_peSignal].SignalIndex == -1)
            {
                parms.Add(new ParameterType(parameterNameIDRefChromSig, u18N.CA_NOSIGNALSELECTED));
            }
            else
            {
                int signalSelected = this.PEMethod.Signals[this.m_peSignal].SignalIndex;
                string snum = string.Format(u18N.CA_FMTSIGNALNUM, signalSelected + 1);
                parms.Add(new ParameterType(parameterNameIDRefChromSig, channelsOut[signalSelected]));
            }
            if (this.PEMethod.Signals[this.m_peSignal].Warning != null)
            {
                parameterNameID = "PE_WarningLevel";
                string displayWarning;
                switch (this.PEMethod.Signals[this.m_peSignal].Warning.PercentageLimit)
                {
                    case WarningLevel.warningStrict: displayWarning = GCLists.PEWarningLevel.Display(PE_WarningLevel.PE_WarningStrict); break;
                    case WarningLevel.warningLenient: displayWarning = GCLists.PEWarningLevel.Display(PE_WarningLevel.PE_WarningLenient); break;
                    case WarningLevel.warningNone:
                        default: displayWarning = GCLists.PEWarningLevel.Display(PE_WarningLevel.PE_WarningNone); break;
                }
                parms.Add(new ParameterType(u18N.PE_WarningLevel, displayWarning));
            }
           
            sect.Parameter = parms.ToArray();
            return sect;
        }

        /// <summary>
        /// This and the four methods after it each wrap one subsection of the full report in a
        /// PEAK_EVALUATION section with no parameters, so GetAuditTrail can compare one part at a
        /// time; all return null under the same conditions as ReportParametersX.
        /// </summary>
        private SectionType ReportPeakListParametersX()
        {
            if (!theGC.ThisGC.SupportsPeakEvaluation() || (!theGC.ThisGC.IsGCFeatureSupported("peak_evaluation")) || (this.PEMethod?.Signals?[this.m_peSignal]) == null) { return null; }

            SectionType sect = new SectionType("PEAK_EVALUATION");
            List<ParameterType> parms = new List<ParameterType>();


            List<string> channelsOut;
            DeviceTypeID[] deviceTypesOut;
            string[] namesOut;
            bool[] recoverableErrors, ignoreFailures, skipRuns;
            string failureActionUserDefault;

            // Fetched only to resolve the selected signal's name, which is passed to the
            // subsection builder.
            channelsOut = theGC.ListSignalsForDE_PE(out deviceTypesOut, out namesOut, out recoverableErrors, out failureActionUserDefault, out ignoreFailures, out skipRuns);
            int selectedSignal = this.PEMethod.Signals[this.m_peSignal].SignalIndex;
            string selectedSignalName;

            selectedSignalName = (selectedSignal == -1) ? string.Empty : namesOut[selectedSignal];

            sect.Section = new SectionType[]
                {
                    SectionType.MakePeakEvalPeakListSection(m_peMethod.Signals[m_peSignal].PeakList, selectedSignalName),         
                 };

            sect.Parameter = parms.ToArray();
            return sect;
        }

        /// <summary>
        /// Does not consult the signal list, because the common-limits subsection depends only on
        /// the two flags.
        /// </summary>
        private SectionType ReportLimitsCommonParametersX()
        {
         
            if (!theGC.ThisGC.SupportsPeakEvaluation() || (!theGC.ThisGC.IsGCFeatureSupported("peak_evaluation")) || (this.PEMethod?.Signals?[this.m_peSignal]) == null) { return null; }

            SectionType sect = new SectionType("PEAK_EVALUATION");
            List<ParameterType> parms = new List<ParameterType>();

            // Reads BaselineLimits without a null check, so the slot must carry baseline limits.
            bool isBaselineAttributesEnabled = m_peMethod.Signals[m_peSignal].BaselineLimits.Enable;
            bool isUseAdvanced = m_peMethod.Signals[m_peSignal].UseAdvanced;

            sect.Section = new SectionType[]
                {                
                    SectionType.MakePeakEvalLimitsCommonSection(isBaselineAttributesEnabled, isUseAdvanced),                
                 };

            sect.Parameter = parms.ToArray();
            return sect;
        }

        private SectionType ReportBaselineAttributesParametersX()
        {
            if (!theGC.ThisGC.SupportsPeakEvaluation() || (!theGC.ThisGC.IsGCFeatureSupported("peak_evaluation")) || (this.PEMethod?.Signals?[this.m_peSignal]) == null) { return null; }

            SectionType sect = new SectionType("PEAK_EVALUATION");
            List<ParameterType> parms = new List<ParameterType>();

            List<string> channelsOut;
            DeviceTypeID[] deviceTypesOut;
            string[] namesOut;
            bool[] recoverableErrors, ignoreFailures, skipRuns;
            string failureActionUserDefault;

            channelsOut = theGC.ListSignalsForDE_PE(out deviceTypesOut, out namesOut, out recoverableErrors, out failureActionUserDefault, out ignoreFailures, out skipRuns);
            int selectedSignal = this.PEMethod.Signals[this.m_peSignal].SignalIndex;
            string selectedSignalName;

            selectedSignalName = (selectedSignal == -1) ? string.Empty : namesOut[selectedSignal];

            // The enable flag and the limits themselves both come from the slot's BaselineLimits.
            bool isBaselineAttributesEnabled = m_peMethod.Signals[m_peSignal].BaselineLimits.Enable;
               
            sect.Section = new SectionType[]
                {                
                    SectionType.MakePeakEvalBaselineAttributesSection(isBaselineAttributesEnabled, m_peMethod.Signals[m_peSignal].BaselineLimits, selectedSignalName),
                 };

            sect.Parameter = parms.ToArray();
            return sect;
        }

        private SectionType ReportPeakAttributesParametersX()
        {
            if (!theGC.ThisGC.SupportsPeakEvaluation() || (!theGC.ThisGC.IsGCFeatureSupported("peak_evaluation")) || (this.PEMethod?.Signals?[this.m_peSignal]) == null) { return null; }

            SectionType sect = new SectionType("PEAK_EVALUATION");
            List<ParameterType> parms = new List<ParameterType>();

            List<string> channelsOut;
            DeviceTypeID[] deviceTypesOut;
            string[] namesOut;
            bool[] recoverableErrors, ignoreFailures, skipRuns;
            string failureActionUserDefault;

            channelsOut = theGC.ListSignalsForDE_PE(out deviceTypesOut, out namesOut, out recoverableErrors, out failureActionUserDefault, out ignoreFailures, out skipRuns);
            int selectedSignal = this.PEMethod.Signals[this.m_peSignal].SignalIndex;
            string selectedSignalName;

            selectedSignalName = (selectedSignal == -1) ? string.Empty : namesOut[selectedSignal];

            // The UseAdvanced flag selects how the global limits subsection is built.
            bool isUseAdvanced = m_peMethod.Signals[m_peSignal].UseAdvanced;

            sect.Section = new SectionType[]
                {                       
                    SectionType.MakePeakEvalPeakAttributesSection(isUseAdvanced, m_peMethod.Signals[m_peSignal].GlobalLimits, selectedSignalName),                                        
                 };

            sect.Parameter = parms.ToArray();
            return sect;
        }

        /// <summary>
        /// The final true argument goes to the builder unchanged, as in ReportParametersX.
        /// </summary>
        private SectionType ReportAdvancedPeakAttributesParametersX()
        {
            if (!theGC.ThisGC.SupportsPeakEvaluation() || (!theGC.ThisGC.IsGCFeatureSupported("peak_evaluation")) || (this.PEMethod?.Signals?[this.m_peSignal]) == null) { return null; }

            SectionType sect = new SectionType("PEAK_EVALUATION");
            List<ParameterType> parms = new List<ParameterType>();

            List<string> channelsOut;
            DeviceTypeID[] deviceTypesOut;
            string[] namesOut;
            bool[] recoverableErrors, ignoreFailures, skipRuns;
            string failureActionUserDefault;

            channelsOut = theGC.ListSignalsForDE_PE(out deviceTypesOut, out namesOut, out recoverableErrors, out failureActionUserDefault, out ignoreFailures, out skipRuns);
            int selectedSignal = this.PEMethod.Signals[this.m_peSignal].SignalIndex;
            string selectedSignalName;

            selectedSignalName = (selectedSignal == -1) ? string.Empty : namesOut[selectedSignal];

            bool isUseAdvanced = m_peMethod.Signals[m_peSignal].UseAdvanced;

            sect.Section = new SectionType[]
                {                                                                 
                    SectionType.MakePeakEvalAdvancedPeakAttributesSection(isUseAdvanced, m_peMethod.Signals[m_peSignal].PeakList, selectedSignalName, true),
                 };

            sect.Parameter = parms.ToArray();
            return sect;
             
        }

       /// <summary>
       /// This component contributes no configuration section to reports.
       /// </summary>
       public override SectionType GCConfigurationParametersX()
        { return null; }
        #endregion

        /// <summary>
        /// Reads the default baseline limits for the m_peSignal slot from the GC's default method
        /// metadata; a missing link before Signals yields null.
        /// </summary>
        public PeakEvaluationSignalBaselineLimits GetDefaultPeakEvalBaselineLimits()
        {
            return theGC?.ContextualMethod?.configuration?.Metadata?.Default?.GC?.PeakEvaluation?.Signals[this.m_peSignal]?.BaselineLimits;
        }

        /// <summary>
        /// Same lookup as above, returning the default global peak limits instead.
        /// </summary>
        public PeakEvaluationPeakLimits GetDefaultPeakEvalGlobalLimits()
        {
            return theGC?.ContextualMethod?.configuration?.Metadata?.Default?.GC?.PeakEvaluation?.Signals[this.m_peSignal]?.GlobalLimits;
        }

      // use this method to get Reference Chromatogram Name and Time from rcList(input parameter) using rcId and iVersion.
      // rcTime and rcDetType are out parameters.
      public string GetRefChromNameAndDetector(string rcId, int iVersion, List<ReferenceChromatogramInfo> rcList, out string rcTime, out DeviceTypeID rcDetType)
      {
          // Looks up rcId in rcList, returning its name and setting rcDetType and a local time
          // string. With iVersion -1 the entry's own timestamp is used; otherwise the last
          // VersionInfo with that version supplies it, and rcTime stays empty if none matches.
          // Returns empty when rcList or rcId is null, and null when nothing matches or the match
          // has detector type 0.
          string rcName = string.Empty;
          rcTime = string.Empty;
          rcDetType = 0;
          // rcList replaces the shared static list even when it is null, which affects every
          // instance.
          m_rcList = rcList;//Store the received reference Chromatogram List in static field.

          if (m_rcList != null)
          {
             List<ReferenceChromatogramInfo> rcInfo = m_rcList; 
            if (rcId != null && rcInfo != null)
            {
               foreach (ReferenceChromatogramInfo rc in rcInfo)
               {
                  if ((rc.Id != null) && (rcId.Equals(rc.Id)))
                  {
                        // -1 selects the entry's own timestamp rather than that of a stored
                        // version.
                        if (iVersion == -1)
                     {
                        long longTicks =  10 * (long)(rc.Timestamp);  // timestamp in milliseconds (convert to 100 nanosecond increments so can add to 1970 based value in ticks)
                        // Adding to the base ticks builds a DateTime of unspecified kind, which
                        // ToLocalTime treats as UTC; e.g. a timestamp of 2,000,000 adds 20,000,000
                        // ticks, two seconds past the base, before the local offset applies.
                        DateTime dt = (new DateTime(this.m_date1970Ticks + longTicks)).ToLocalTime();
                        // Invariant culture keeps digits and separators the same in every locale,
                        // and zzz appends the local offset, such as +02:00.
                        rcTime = dt.ToString("yyyy'-'MM'-'dd' 'HH':'mm':'sszzz", CultureInfo.InvariantCulture);
                     } else if (rc.VersionInfo != null) {
                        foreach (ReferenceChromatogramVersionInfo versionInfo in rc.VersionInfo) {
                           if (versionInfo.Version == iVersion) {
                              long longTicks = 10 * (long)(versionInfo.Timestamp);  // timestamp in milliseconds (convert to 100 nanosecond increments so can add to 1970 based value in ticks)
                              DateTime dt = (new DateTime(this.m_date1970Ticks + longTicks)).ToLocalTime();
                              rcTime = dt.ToString("yyyy'-'MM'-'dd' 'HH':'mm':'sszzz", CultureInfo.InvariantCulture);
                           }
                        }
                     }
                     
                     // Detector type and name come from the first entry with a matching id, and
                     // the loop stops there.
                     rcDetType = rc.DetectorType;
                     
                     rcName = rc.Name;
                     break;
                  }
               }
              // A detector type of 0 marks no usable match, so the name becomes null; this also
              // covers an id that matched nothing.
              if (rcDetType == 0)
                  rcName = null;
            }
         }
         return rcName;
       }
       /// <summary>
       /// Method to return Reference Chromatogram list from the GC.
       /// </summary>
       public List<RefChromDetails> GetRefChromDetailsList(GasChromatograph gc)
       {
           // Builds display records for each reference chromatogram with a non-empty id. The
           // shared static list is used when set; otherwise the GC's method is asked for one, and
           // whichever list is used is stored back as the shared list.
           List<RefChromDetails> rcDetailsList = new List<RefChromDetails>();

         List < ReferenceChromatogramInfo > rcInfo = RefChromListFromGC;
         if (rcInfo == null)
         {
             rcInfo = gc.GetReferenceChromatogramInfoFromMethod();
         }                            
         
         string strTitle = String.Empty;
         DeviceTypeID devType = 0;
         
         m_rcList = rcInfo;

         if (rcInfo != null)
         {
             foreach (ReferenceChromatogramInfo rc in rcInfo)
             {
                 RefChromDetails rcDetails = new RefChromDetails();

                 if(string.IsNullOrEmpty(rc.Id))
                 {
                     continue;
                 }
                 long longTicks =  10 * (long)(rc.Timestamp);  // timestamp in milliseconds (convert to 100 nanosecond increments so can add to 1970 based value in ticks)
                 // Unlike GetRefChromNameAndDetector, this time is not converted to local time,
                 // which fits the literal UTC in the format.
                 DateTime dt = new DateTime(this.m_date1970Ticks + longTicks);
                 string strGeneratedTime = dt.ToString("ddd MMM dd H:mm:ss yyyy UTC", CultureInfo.InvariantCulture);
                 devType = rc.DetectorType;
                 // The title joins name and detector text with two spaces and parentheses, e.g.
                 // name A with detector text B gives A  (B).
                 strTitle = rc.Name + "  (" + GCLists.DeviceTypeIds.Display(devType) + ")";
                                  
                 rcDetails.ID = rc.Id;
                 rcDetails.Detector = (DeviceTypeID)(devType);
                 rcDetails.DetectorName = GCLists.DeviceTypeIds.Display(devType);
                 rcDetails.SignalUnits = Utility.DetectorHeightUnits(devType);
                 rcDetails.Generated = strGeneratedTime;
                 rcDetails.Name = rc.Name;
                 rcDetails.DisplayName = strTitle;
                 rcDetails.Timestamp = rc.Timestamp;
                 // Rate and DataPoints fall back to 0 when the contract marks them as not
                 // specified.
                 rcDetails.Rate = rc.RateSpecified ? rc.Rate : 0;
                 rcDetails.DataPoints = rc.DataPointsSpecified ? rc.DataPoints : 0;
                 rcDetails.LatestVersion = rc.LatestVersion;
                 rcDetails.VersionInfo = rc.VersionInfo;
                                 
                 rcDetailsList.Add(rcDetails);
             }
         }
         return rcDetailsList;
       }

       /// <summary>
       /// Method to build the Reference Chromatogram details list from the given list.
       /// </summary>
       public List<RefChromDetails> GetRefChromList(List<ReferenceChromatogramInfo> rci)
       {
           // Same records as GetRefChromDetailsList, built from rci alone: a null list yields an
           // empty result, and the shared static list is neither read nor changed.
           List<RefChromDetails> detailsList = new List<RefChromDetails>();

           if (rci == null)
           {
               return detailsList;
           }

           foreach (ReferenceChromatogramInfo info in rci)
           {
               if (string.IsNullOrEmpty(info.Id))
               {
                   continue;
               }

               // timestamp is scaled by 10 to add it to the 1970 based value in ticks
               DateTime generatedAt = new DateTime(this.m_date1970Ticks + 10 * (long)(info.Timestamp));
               DeviceTypeID detector = info.DetectorType;
               string detectorName = GCLists.DeviceTypeIds.Display(detector);

               RefChromDetails details = new RefChromDetails();
               details.ID = info.Id;
               details.Detector = detector;
               details.DetectorName = detectorName;
               details.SignalUnits = Utility.DetectorHeightUnits(detector);
               details.Generated = generatedAt.ToString("ddd MMM dd H:mm:ss yyyy UTC", CultureInfo.InvariantCulture);
               details.Name = info.Name;
               details.DisplayName = info.Name + "  (" + detectorName + ")";
               details.Timestamp = info.Timestamp;
               details.Rate = info.RateSpecified ? info.Rate : 0;
               details.DataPoints = info.DataPointsSpecified ? info.DataPoints : 0;
               details.LatestVersion = info.LatestVersion;
               details.VersionInfo = info.VersionInfo;

               detailsList.Add(details);
           }
           return detailsList;
       }

    #region Driver Methods
    /// <summary>
    /// Dispatches a driver item id to its JSON getter; an unknown id leaves strResult null, unlike
    /// the empty string the getters return when no method is loaded.
    /// </summary>
    public void GetDriverItem(string idItem, out string strResult)
      {
          strResult = null;
          switch (idItem)
          {
              case "peakevalrefchrom":
                  strResult = GetPeakEvalRefChrom();
                  break;

              case "peakevalintegsettings":
                  strResult = GetPeakEvalIntegSettings();
                  break;

              case "peakevalintegtimedevents":
                  strResult = GetPeakEvalIntegTimedEvents();
                  break;

              case "peakevalpeaklist":
                  strResult = GetPeakEvalPeakList();
                  break;

              default:
                 return;
          }
      }

      /// <summary>
      /// Only peakevalsignal is recognised; any other id returns -1, the same value as no method or
      /// no signal selected.
      /// </summary>
      public int GetDriverItem(string idItem)
      {
          int result = -1;
          switch (idItem)
          {
              case "peakevalsignal":
                  result = GetPeakEvalSignal();
                  break;
          }
          return result;
      }
      
      /// <summary>
      /// Routes an id to the matching JSON setter and returns its success flag; unknown ids return
      /// false and change nothing.
      /// </summary>
      public bool SetDriverItem(string idItem, string itemValue)
      {
          switch (idItem)
          {
              case "peakevalrefchrom":
                 return SetPeakEvalRefChrom(itemValue);
             
              case "peakevalintegsettings":
                  return SetPeakEvalIntegSettings(itemValue);
             
              case "peakevalintegtimedevents":
                  return SetPeakEvalIntegTimedEvents(itemValue);
            
              case "peakevalpeaklist":
                  return SetPeakEvalPeakList(itemValue);

              default:
                 return false;
          }
      }
      #endregion
       
      /// <summary>
      /// Serialises signal 0's reference chromatogram with JavaScriptSerializer; an empty string
      /// means no method is loaded.
      /// </summary>
      public string GetPeakEvalRefChrom()
      {
          if (this.PEMethod == null)
          {
              return "";
          }

          JavaScriptSerializer jsonserializer = new JavaScriptSerializer();
          return jsonserializer.Serialize(this.PEMethod.Signals[0].ReferenceChromatogram);
      }

      /// <summary>
      /// Serialises signal 0's integration settings in the same way, so SetPeakEvalIntegSettings
      /// can read the string back.
      /// </summary>
      public string GetPeakEvalIntegSettings()
      {
          if (this.PEMethod == null)
          {
              return "";
          }

          JavaScriptSerializer jsonserializer = new JavaScriptSerializer();
          return jsonserializer.Serialize(this.PEMethod.Signals[0].Integration);
      }

      /// <summary>
      /// Timed events are wrapped in a container object, so the JSON is an object holding the
      /// array, the shape SetPeakEvalIntegTimedEvents expects back.
      /// </summary>
      public string GetPeakEvalIntegTimedEvents()
      {
          if (this.PEMethod == null)
          {
              return "";
          }

          PeakEvalMethodTimedEventsClass timedEventsObj = new PeakEvalMethodTimedEventsClass();
          timedEventsObj.TimedEventsArray = this.PEMethod.Signals[0].IntegrationTimedEvents;
          JavaScriptSerializer jsonserializer = new JavaScriptSerializer();
          return jsonserializer.Serialize(timedEventsObj);
      }

      /// <summary>
      /// The peak list is wrapped the same way, giving the object-with-array shape that
      /// SetPeakEvalPeakList reads.
      /// </summary>
      public string GetPeakEvalPeakList()
      {
          if (this.PEMethod == null)
          {
              return "";
          }

          PeakEvalMethodPeakListClass peakListObj = new PeakEvalMethodPeakListClass();
          peakListObj.PeakListArray = this.PEMethod.Signals[0].PeakList;
          JavaScriptSerializer jsonserializer = new JavaScriptSerializer();
          return jsonserializer.Serialize(peakListObj);
      }
      
      /// <summary>
      /// Returns signal 0's SignalIndex, where -1 also stands for no loaded method.
      /// </summary>
      public int GetPeakEvalSignal()
      {
          if (this.PEMethod == null)
          {
              return -1;
          }

          return this.PEMethod.Signals[0].SignalIndex;
      }
      
      /// <summary>
      /// A null value clears the reference chromatogram and counts as success; JSON that fails to
      /// deserialise returns false and leaves the current value in place.
      /// </summary>
      public bool SetPeakEvalRefChrom( string strRefChromValue)
      {
          if (strRefChromValue == null)
          {
              this.PEMethod.Signals[0].ReferenceChromatogram = null;
              return true;
          }
          try
          {
              JavaScriptSerializer jsonserializer = new JavaScriptSerializer();
              PeakEvaluationReferenceChromatogram refchom = jsonserializer.Deserialize<PeakEvaluationReferenceChromatogram>(strRefChromValue);
              this.PEMethod.Signals[0].ReferenceChromatogram = refchom;
          }
          catch
          {
              return false;
          }
          return true;
      }
      
      /// <summary>
      /// Same rules for integration settings: null clears them, and bad JSON returns false without
      /// changing the signal.
      /// </summary>
      public bool SetPeakEvalIntegSettings( string strIntegSettingsValue)
      {
          if (strIntegSettingsValue == null)
          {
              this.PEMethod.Signals[0].Integration = null;
              return true;
          }
          try
          {
              JavaScriptSerializer jsonserializer = new JavaScriptSerializer();
              PeakEvaluationIntegrationSettings refchom = jsonserializer.Deserialize<PeakEvaluationIntegrationSettings>(strIntegSettingsValue);
              this.PEMethod.Signals[0].Integration = refchom;
          }
          catch
          {
              return false;
          }
          return true;
      }
      
      /// <summary>
      /// Expects the object-with-array shape produced by GetPeakEvalIntegTimedEvents, and stores
      /// only its TimedEventsArray.
      /// </summary>
      public bool SetPeakEvalIntegTimedEvents( string strTimedEventsValue)
      {
          if (strTimedEventsValue == null)
          {
              this.PEMethod.Signals[0].IntegrationTimedEvents = null;
              return true;
          }
          try
          {
              JavaScriptSerializer jsonserializer = new JavaScriptSerializer();
              PeakEvalMethodTimedEventsClass timedEvents = jsonserializer.Deserialize<PeakEvalMethodTimedEventsClass>(strTimedEventsValue);
              this.PEMethod.Signals[0].IntegrationTimedEvents = timedEvents.TimedEventsArray;
          }
          catch
          {
              return false;
          }
          return true;
      }
      
      /// <summary>
      /// Mirrors GetPeakEvalPeakList: the wrapper's PeakListArray replaces signal 0's peak list,
      /// null clears it and invalid JSON returns false.
      /// </summary>
      public bool SetPeakEvalPeakList( string strPeakListValue)
      {
          if (strPeakListValue == null)
          {
              this.PEMethod.Signals[0].PeakList = null;
              return true;
          }
          try
          {
              JavaScriptSerializer jsonserializer = new JavaScriptSerializer();
              PeakEvalMethodPeakListClass peakList = jsonserializer.Deserialize<PeakEvalMethodPeakListClass>(strPeakListValue);
              this.PEMethod.Signals[0].PeakList = peakList.PeakListArray;
          }
          catch
          {
              return false;
          }
          return true;
      }
    }
}
