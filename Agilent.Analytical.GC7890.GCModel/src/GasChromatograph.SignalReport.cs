/*
 * Builds report sections and signal listings for the gas chromatograph from the active method's
 * supplement, the instrument configuration and the GC model checks on ThisGC. SignalReportX walks
 * the signal slots and produces one subsection per slot, with details, column compensation, save
 * range, dual-injection assignment, zero and time-event tables. CCProfile and DescribeSignal feed
 * it names and indexes. ListSignalsForDE_PE and ListSignalsDetails list the same slots as text
 * lines with parallel arrays or as JSON. The H2 sensor, RTL calibration and GCxGC valve methods
 * report configuration and return null when there is nothing to show. Most methods read
 * ContextualMethod.supplement and return null, empty or default output when it is absent.
 */
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using static Agilent.Analytical.GC7890.Utility;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Timers;
using System.Web.Script.Serialization;

using AG_CONFIG = Agilent.Analytical.WS7890.Client.Settings;


namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Gas Chromatograph
    /// </summary>
    public partial class GasChromatograph : GCComponent, IDisposable
    {
        /// <summary>
        /// Retrieve Signal Settings
        /// </summary>
        /// <param name="ccInfo"></param>
        /// <returns></returns>
        public SectionType SignalReportX(ColCompInfoEntryColCompEntry[] ccInfo = null)
        {
			// Stays null when the method has no supplement, so callers must accept a null section
			// rather than an empty one.
			SectionType reportSignalSection = null;
			if (null != ContextualMethod.supplement)
            {
                reportSignalSection = new SectionType("SIGNALS");
                List<ParameterType> reportSignalParameters = new List<ParameterType>();
                List<SectionType> reportSignalsSections = new List<SectionType>();
                // Signals whose index is below this value are reported as front sample when dual
                // injection is supported; for example 2 makes signals 1 and 2 front and the rest
                // back.
                int firstSampleSignalSetup = ContextualMethod.supplement.firstSamplePreferences;
                // The loop is bounded by the GC's signal count but also stops early when the
                // supplement holds fewer slots, so the report has the smaller of the two counts.
                int numberOfSignals = ThisGC.NumberOfSignals();
                for (int signalIndex = 0; signalIndex < numberOfSignals; ++signalIndex)
                {
                    if (signalIndex >= ContextualMethod.supplement.signal.Length) break;
                    // One-based label such as "Signal #1: ", with a trailing space that later
                    // joins the system name.
                    string sectionName = string.Format(@"{0} #{1}: ", u18N.SIGNAL, signalIndex + 1);
                    SignalSourceInfo signal = ContextualMethod.supplement.signal[signalIndex];
                    // A null slot, or one with module NC and subsystem None, is reported as not
                    // connected with only a description; NC with the LIST subsystem is not caught
                    // here and is handled in the branches below.
                    if (null == signal || ((SignalSourceModuleID.NC == signal.P0) && (SignalSourceSubSystemID.None == signal.P1)))
                    {
                        SectionType sectionSignalNone = new SectionType();
                        // Uses the same SIGNALn ID scheme as the connected branch, so a slot keeps
                        // its ID whether or not it is connected.
                        sectionSignalNone.ID = "SIGNAL" + (signalIndex + 1).ToString();
                        sectionSignalNone.Name = sectionName;
                        List<ParameterType> paramsReportSignalNone = new List<ParameterType>();
						paramsReportSignalNone.Add(new ParameterType(ParamIds.DESCRIPTION, string.Empty, GCLists.SignalModuleIds.Display(SignalSourceModuleID.NC), null));
						sectionSignalNone.Parameter = paramsReportSignalNone.ToArray();
                        reportSignalsSections.Add(sectionSignalNone);
                    }
                    else
                    {
                        // On the 8860 the specification is completed from the supplement by slot
                        // index before the sample rate and names are derived from it.
                        DriverSignalSpecification sigspec = new DriverSignalSpecification(signal, true, null);
                        if (ThisGC.IsGCModelNumber(GCType.MODEL_8860) == true)
                        {
                            sigspec.GetFromSupplemment(signalIndex, ContextualMethod.supplement);
                        }
                        // The rate is computed once and reused for the DATA_RATE parameter, the
                        // zero parameter and the time-event table.
                        Double dataRate = SampleRate(sigspec);
                        string systemName = DescribeSignal(sigspec.P0);
                        string signalName = string.Empty;
                        string signalInformation = string.Empty;
                        // Chooses the details text by source: DI uses the signal ID, ALTALOG uses
                        // the subsystem, and NC with LIST replaces the system name and leaves
                        // details empty. Fixed-rate sources other than AQM and GCxGCCC are treated
                        // as diagnostics, and all remaining sources are looked up as detectors.
                        if (sigspec.P0 == SignalSourceModuleID.DI)
                        {
                            signalName = GCLists.SignalIds.Display(sigspec.P2);
                        }
                        else if ((sigspec.P0 == SignalSourceModuleID.ALTALOG) || (sigspec.P0 == SignalSourceModuleID.ALTALOG2))
                        {
                            signalName = string.Format(@"{0}", GCLists.SignalSubSystemIds.Display(sigspec.P1));
                        }
                        else if ((sigspec.P0 == SignalSourceModuleID.NC) && (sigspec.P1 == SignalSourceSubSystemID.LIST))
                        {
                            systemName = GCLists.SignalIds.Display(sigspec.P2);
                        }
                        else if (!SignalHasVariableSampleRate(sigspec)
                            && (sigspec.P0 != SignalSourceModuleID.AQM)
                            && (sigspec.P0 != SignalSourceModuleID.GCxGCCC))
                        {
                            // Don't-care sources show "subsystem: signal"; other diagnostic
                            // signals get their text from SignalUtilities.
                            if (SignalHasDontCareSource(sigspec))
                            {
                                signalName = string.Format(@"{0}: {1}", GCLists.SignalSubSystemIds.Display(sigspec.P1), GCLists.SignalIds.Display(sigspec.P2));
                            }
                            else
                            {
                                signalName = SignalUtilities.GetSignalDetails(sigspec, this);
                            }
                        }
                        else
                        {
                            // Maps the source module to a detector index; when no detector is
                            // found there, signalName stays empty and no DETAILS parameter is
                            // added.
                            int detectorIndex = GCDetector.IdSignalSource(sigspec.P0);
                            GCDetector detector = DetectorAt(detectorIndex);
                            if (detector != null)
                            {
                                signalName = detector.DisplaySignalSourceModuleID(sigspec.P0);
                                // A/D Converter's signal
                                if (signal.P2 != SignalSourceSignalID.UNKNOWN)
                                {
                                    signalName += @" (" + GCLists.SignalIds.Display(sigspec.P2) + @")";
                                    // Column compensation text is added only when the caller
                                    // passed entries and the signal maps to one; CCProfile gives
                                    // int.MaxValue for signals other than R6 to R9, which fails
                                    // the length check. For example, R8 gives 2, so with four
                                    // entries entry 2 is used.
                                    if (!ccInfo.IsNullOrEmpty())
                                    {
                                        int ccindex = CCProfile(sigspec.P2);
                                        if (ccindex < ccInfo.Length)
                                        {
                                            // Good data shows as the tag followed by "@ " and the
                                            // timestamp formatted in the UI culture; any other
                                            // state shows the bad column compensation text.
                                            signalInformation = (ccInfo[ccindex].DataValidFlag == ColCompDataState.GOOD) ? (ccInfo[ccindex].Tag + @"@ " + ccInfo[ccindex].TimeStamp.ToString(CultureInfo.CurrentUICulture)) : u18N.BadColComp;
                                        }
                                    }
                                }
                            }
                        }

                        SectionType sectionReportSignal = new SectionType();
                        List<ParameterType> paramsReportSignal = new List<ParameterType>();
                        sectionReportSignal.ID = "SIGNAL" + (signalIndex + 1).ToString();
                        sectionReportSignal.Name = sectionName + @" " + systemName;
                        paramsReportSignal.Add(new ParameterType(ParamIds.DESCRIPTION, string.Empty, systemName, null));
                        // DETAILS and ColComp appear only when non-empty, so parameter positions
                        // are not fixed: DESCRIPTION, optional DETAILS and ColComp, then SAVE and
                        // DATA_RATE.
                        if (!string.IsNullOrEmpty(signalName)) 
						    paramsReportSignal.Add(new ParameterType(ParamIds.DETAILS, null, signalName, null));
                        if (!string.IsNullOrEmpty(signalInformation)) 
                            paramsReportSignal.Add(new ParameterType(ParamIds.ColComp, null, signalInformation, null));
						// signalIsSaved is indexed by slot, so it must be at least as long as the
						// signal array.
						paramsReportSignal.Add(new ParameterType(ParamIds.SAVE, null, ContextualMethod.supplement.signalIsSaved[signalIndex] ? u18N.ON : u18N.OFF, null));
                        paramsReportSignal.Add(new ParameterType(ParamIds.DATA_RATE, u18N.HERTZ, Convert.ToString(dataRate), null));
                        if (ThisGC.IsGCModelNumber(GCType.MODEL_8860) == true)
                        {
                            AG_CONFIG IqMethodSettings = ContextualMethod.supplement.IqMethodSettings;
                            // Slot 0 reads the Sig1 keys and every other slot reads the Sig2 keys;
                            // a missing key defaults to 0, which means no save range is reported.
                            int enableSaveStart = IqMethodSettings.GetValue<int>((signalIndex == 0) ? IQ.Sig1Save : IQ.Sig2Save, 0);
                            if (enableSaveStart != 0)
                            {
                                double dataSaveStart = IqMethodSettings.GetValue<double>((signalIndex == 0) ? IQ.Sig1SaveStart : IQ.Sig2SaveStart, 0), dataSaveStop = IqMethodSettings.GetValue<double>((signalIndex == 0) ? IQ.Sig1SaveStop : IQ.Sig2SaveStop, 0);
                                // Reported as a start time and a stop time joined by an arrow,
                                // both in time units.
                                paramsReportSignal.Add(new ParameterType(ParamIds.DATA_RANGE, dataSaveStart, UnitsTypes.Time, @"-->", dataSaveStop, UnitsTypes.Time, null));
                            }
                        }
                        if (ThisGC.SupportsDualInjection())
                        {
                            paramsReportSignal.Add(new ParameterType()
                            {
                                ID = ParamIds.DUAL_ASSIGNMENT,
                                Name = u18N.DUAL_ASSIGNMENT,
                                Value = (signalIndex < firstSampleSignalSetup) ? u18N.FRONT_SAMPLE : u18N.BACK_SAMPLE
                            });
                        }
                        // A zero is reported only when the array has a non-null entry at this
                        // slot.
                        if (!ContextualMethod.supplement.signalZero.IsNullOrEmpty() && (ContextualMethod.supplement.signalZero.Length > signalIndex) && (null != ContextualMethod.supplement.signalZero[signalIndex]))
                        {
							paramsReportSignal.Add(ReportSignalZeroesX(ContextualMethod.supplement.signalZero[signalIndex], dataRate));
                        }
                        // Time events form a table only for variable-rate signals, and only when
                        // that slot's event list exists and has at least one event; other slots
                        // get no table.
                        if (SignalHasVariableSampleRate(signal))
                        {
                            if ((null != ContextualMethod.supplement.signalTimeEvents)
                            && (ContextualMethod.supplement.signalTimeEvents.Length > signalIndex)
                            && (null != ContextualMethod.supplement.signalTimeEvents[signalIndex])
                            && (null != ContextualMethod.supplement.signalTimeEvents[signalIndex].Events)
                            && (ContextualMethod.supplement.signalTimeEvents[signalIndex].Events.Count > 0))
                            {
                                sectionReportSignal.Table = new TableType[] { ReportSignalEventsX(ContextualMethod.supplement.signalTimeEvents[signalIndex].Events, dataRate, signalIndex) };
                            }
                        }
                        // Parameters are assigned only after all optional entries are added,
                        // because the array is a snapshot of the list.
                        sectionReportSignal.Parameter = paramsReportSignal.ToArray();
                        reportSignalsSections.Add(sectionReportSignal);
                    }
                }
                // The top-level parameter list is always empty; all content is in the per-signal
                // subsections.
                reportSignalSection.Parameter = reportSignalParameters.ToArray();
                reportSignalSection.Section = reportSignalsSections.ToArray();
            }
            return reportSignalSection;
        }

		/// <summary>
		/// Maps signals R6 to R9 to column compensation profile indexes 0 to 3; every other signal
		/// gets int.MaxValue, which is larger than any array length and so means none.
		/// </summary>
		public static int CCProfile(SignalSourceSignalID p2)
		{
			switch (p2)
			{
				case SignalSourceSignalID.R6:
					return 0;
				case SignalSourceSignalID.R7:
					return 1;
				case SignalSourceSignalID.R8:
					return 2;
				case SignalSourceSignalID.R9:
					return 3;
			}
			return int.MaxValue;
		}

		/// <summary>
		/// Gets the H2 SensorReportX
		/// </summary>
		/// <returns></returns>
		public SectionType H2SensorReportX()
        {
            // Returns null both when the GC has no H2 sensor and, below, when no parameter
            // applies, so callers never receive an empty section.
            if (!HasH2Sensor) return null;

            List<ParameterType> h2SensorParameters = new List<ParameterType>();

            // The disable flag is reported only on GCs that support disabling the sensor and only
            // when the configuration has a hydrogen sensor entry.
            if (ThisGC.SupportsDisableH2Sensor())
            {
                if (m_context.configuration.GCConfiguration.Variable.HydrogenSensor != null)
                {
                    h2SensorParameters.Add(new ParameterType(ParamIds.DISABLE_SENSOR, null,
                                                   m_context.configuration.GCConfiguration.Variable.HydrogenSensor.DisableSensor ? u18N.YES : u18N.NO,
                                                   u18N.H2SENSOR_DISABLED));
                }
            }

            // The same section also carries the third-party cryo type when the GC supports it and
            // the configuration specifies one.
            if (ThisGC.Supports3rdPartyCryo && m_context.configuration.GCConfiguration.Variable.ThirdPartyCryoSpecified)
            {
                h2SensorParameters.Add(new ParameterType(ParamIds.THIRD_PARTY_CRYO, null, GCLists.CryoTypeIds.Display(m_context.configuration.GCConfiguration.Variable.ThirdPartyCryo)));
            }

            if (h2SensorParameters.Count > 0)
            {
                return new SectionType("HYDROGEN_SENSOR") { Parameter = h2SensorParameters.ToArray() };
            }

            return null;
        }

        /// <summary>
        /// Builds fresh H2 sensor sections for both instruments and diffs them into audit-trail
        /// entries; either section may be null.
        /// </summary>
        private IEnumerable<AuditTrailEntryType> CompareH2Sensor(GasChromatograph other, bool sofConfigOnly = false)
        {
            SectionType thisH2Sensor = this.H2SensorReportX();
            SectionType otherH2Sensor = other.H2SensorReportX();
            return AuditTrailEntryType.CompareSectionTypes(thisH2Sensor, otherH2Sensor);
        }

		/// <summary>
		/// List Signals for Device Engine or Performance Engine
		/// </summary>
		/// <param name="detectorType"></param>
		/// <param name="detectorUnits"></param>
		/// <param name="braSelected"></param>
		/// <param name="strSignals"></param>
		/// <param name="bHasSignalEvents"></param>
		/// <returns></returns>
		public List<string> ListSignalsForDE_PE(out DeviceTypeID[] detectorType, out string[] detectorUnits, out bool[] braSelected, out string strSignals, out bool[] bSigSaved, out bool[] bHasSignalEvents)
        {
            // The out arrays start with one default element each, so a null supplement or an
            // exception still returns length-1 arrays to the caller.
            StringBuilder signalsList = new StringBuilder();
            detectorType = new DeviceTypeID[1];
            detectorUnits = new string[1];
            braSelected = new bool[1];
            bSigSaved = new bool[1];
            bHasSignalEvents = new bool[1];
            bool bSignalSelectedForBRA = false;
            strSignals = string.Empty;
            List<string> signalNameList = new List<string>();
            try
            {
                if (ContextualMethod.supplement != null)
                {
                    // Unlike SignalReportX, the slot count comes from the supplement alone, not
                    // from the GC's signal count.
                    int numberOfSignals = ContextualMethod.supplement.signal.Length;
                    bool[] arrPSelected = new bool[numberOfSignals];
                    bool[] arrPSaved = new bool[numberOfSignals];
                    bool[] braHasSignalEvents = new bool[numberOfSignals];
                    DeviceTypeID[] arrDeviceType = new DeviceTypeID[numberOfSignals];
                    string[] arrDetectorUnits = new string[numberOfSignals];

                    for (int k = 0; k < arrPSelected.Length; k++)
                    {
                        arrDeviceType[k] = DeviceTypeID.None;
                        arrDetectorUnits[k] = null;
                        arrPSelected[k] = false;
                        braHasSignalEvents[k] = false;
                    }
                    for (int idx = 0; idx < ContextualMethod.supplement.signal.Length; ++idx)
                    {
                        // The saved flag is copied for every slot, including unconnected ones.
                        arrPSaved[idx] = ContextualMethod.supplement.signalIsSaved[idx];
                        string sectionName = string.Format("{0} #{1}: ", u18N.SIGNAL, idx + 1);
                        SignalSourceInfo signal = ContextualMethod.supplement.signal[idx];
                        // Any NC module counts as unconnected here, whatever its subsystem.
                        if (null != signal && (signal.P0 != SignalSourceModuleID.NC))
                        {
                            // The rate comes from the slot alone, without the 8860 supplement
                            // completion used in SignalReportX.
                            double dataRate = SampleRate(new DriverSignalSpecification(signal, true, null));
                            string systemName = DescribeSignal(signal.P0);
                            string signalName = string.Empty;
                            if (signal.P0 == SignalSourceModuleID.DI)
                            {
                                signalName = GCLists.SignalIds.Display(signal.P2);
                            }
                            else if ((signal.P0 == SignalSourceModuleID.ALTALOG) || (signal.P0 == SignalSourceModuleID.ALTALOG2))
                            {
                                signalName = string.Format(@"{0}", GCLists.SignalSubSystemIds.Display(signal.P1));
                            }
                            else if (!SignalHasVariableSampleRate(signal)
                                && (signal.P0 != SignalSourceModuleID.AQM)
                                && (signal.P0 != SignalSourceModuleID.GCxGCCC))
                            {
                                if (SignalHasDontCareSource(signal))
                                {
                                    signalName = string.Format(@"{0}: {1}: {2}: {3}", u18N.Diagnostics, systemName, GCLists.SignalSubSystemIds.Display(signal.P1), GCLists.SignalIds.Display(signal.P2));
                                }
                                else
                                {
                                    // Format arguments are placed out of order, so the text reads
                                    // "Diagnostics: subsystem #P3: signal".
                                    signalName = string.Format(@"{0}: {1} #{3}: {2}", u18N.Diagnostics, GCLists.SignalSubSystemIds.Display(signal.P1), GCLists.SignalIds.Display(signal.P2), signal.P3);
                                }
                            }
                            else
                            {
                                // Only slots that resolve to a detector fill in the device type,
                                // units, event flag and blank-run-analysis selection.
                                int detectorIndex = GCDetector.IdSignalSource(signal.P0);
                                GCDetector detector = DetectorAt(detectorIndex);
                                if (detector != null)
                                {
                                    signalName = detector.DisplaySignalSourceModuleID(signal.P0); 
                                    // A/D Converter's signal
                                    if (signal.P2 != SignalSourceSignalID.UNKNOWN)
                                    {
                                        signalName += @" (" + GCLists.SignalIds.Display(signal.P2) + @")";
                                    }

                                    arrDeviceType[idx] = detector.TypeId;
                                    arrDetectorUnits[idx] = Utility.DetectorUnits(detector.TypeId);
                                    // The event array is indexed without a bounds check; if it is
                                    // shorter, the exception is caught below and the out arrays
                                    // keep their one-element defaults.
                                    SignalEventList eventList = ContextualMethod.supplement.signalTimeEvents[idx];
                                    braHasSignalEvents[idx] = (null != eventList && eventList.Events.Count > 0);
                                    // A slot is selected for blank run analysis when the method's
                                    // detector at the same index has PerformAnalysis set to true.
                                    if (null != this.ContextualMethod.method.GC.Detector[detectorIndex]?.Setpoints?.Performance)
                                    {
                                        if (null != this.ContextualMethod.method.GC.Detector[detectorIndex].Setpoints.Performance.BlankRunAnalysis)
                                        {
                                            if (this.ContextualMethod.method.GC.Detector[detectorIndex].Setpoints.Performance.BlankRunAnalysis.PerformAnalysis == true)
                                            {
                                                arrPSelected[idx] = true;
                                                bSignalSelectedForBRA = true;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A detector-style source with no detector found is labeled as
                                    // a diagnostic by its system name.
                                    signalName = string.Format(@"{0}: {1}", u18N.Diagnostics, systemName);
                                }
                            }
                            // Doubled braces are literal braces, so a line reads like "Signal #1:
                            // FID  {20 Hz}".
                            string strWorkBuffer = string.Format(@"{0}{1}  {{{2} {3}}}", sectionName, signalName, dataRate, u18N.HERTZ);
                            signalsList.AppendLine(strWorkBuffer);
                            signalNameList.Add(strWorkBuffer);
                        }
                        else
                        {
                            // Unconnected slots are still listed, so both outputs have one line
                            // per slot.
                            string strWorkBuffer = string.Format(@"{0}{1}", sectionName, u18N.NONE_1);
                            signalsList.AppendLine(strWorkBuffer);
                            signalNameList.Add(strWorkBuffer);
                        }
                    }

                    // When no slot was selected but some method detector has blank run analysis
                    // enabled, slot 0 is marked as the active signal.
                    if (false == bSignalSelectedForBRA)
                    {
                        // set signal 1 to the active signal if a detector has BRA enabled
                        for (int devIndex = 0; devIndex < ContextualMethod.method.GC.Detector.Length; ++devIndex)
                        {
                            if (null != this.ContextualMethod.method.GC.Detector[devIndex]?.Setpoints?.Performance)
                            {
                                if (null != this.ContextualMethod.method.GC.Detector[devIndex].Setpoints.Performance.BlankRunAnalysis)
                                {
                                    if (this.ContextualMethod.method.GC.Detector[devIndex].Setpoints.Performance.BlankRunAnalysis.PerformAnalysis == true)
                                    {
                                        arrPSelected[0] = true;
                                    }
                                }
                            }
                        }
                    }

                    // The outputs are replaced only after every slot has been processed, so a
                    // failure partway leaves the defaults while the text lines built so far are
                    // still returned.
                    detectorType = arrDeviceType;
                    detectorUnits = arrDetectorUnits;
                    braSelected = arrPSelected;
                    bSigSaved = arrPSaved;
                    bHasSignalEvents = braHasSignalEvents;
                }
            }
            catch (Exception exp)
            {
                // Only the message is logged, and the method continues to return whatever lines
                // were built.
                tsGC.TraceEvent(TraceEventType.Error,
                                1,
                                @"ChromAttributes ListSignals() Exception: {{{0}}}",
                                exp.Message);
            }
            // strSignals ends every entry with a newline, while the list entries carry no line
            // terminator.
            strSignals = signalsList.ToString();
            return signalNameList;
        }

        /// <summary>
        /// List Signals Details
        /// </summary>
        /// <returns></returns>
        public string ListSignalsDetails()
        {
            // Builds one SignalDetails per supplement slot and returns them as JSON under
            // ArrayOfSignalDetails.
            List<SignalDetails> signalsList = new List<SignalDetails>();
            try
            {
                if (ContextualMethod.supplement != null)
                {
                    int numberOfSignals = ContextualMethod.supplement.signal.Length;

                    for (int idx = 0; idx < numberOfSignals; ++idx)
                    {
                        SignalDetails signalDetails = new SignalDetails();
                        signalDetails.index = idx;
                        // The saved flag is set for every slot; signalIsSaved must be at least as
                        // long as the signal array.
                        signalDetails.isSigSaved = ContextualMethod.supplement.signalIsSaved[idx];
                        SignalSourceInfo signal = ContextualMethod.supplement.signal[idx];
                        if (null != signal && (signal.P0 != SignalSourceModuleID.NC))
                        {
                            DriverSignalSpecification sigspec = new DriverSignalSpecification(signal, true, null);
                            signalDetails.DataRate = SampleRate(sigspec);
                            string systemName = DescribeSignal(signal.P0);
                            signalDetails.DisplayName = systemName;
                            // Integrability is decided by SignalIsDetectorSignal from the raw
                            // slot.
                            signalDetails.isIntegrable = SignalIsDetectorSignal(signal);
                            int detectorIndex = GCDetector.IdSignalSource(signal.P0);
                            GCDetector detector = DetectorAt(detectorIndex);
                            if (detector != null)
                            {
                                signalDetails.DetType = detector.DetectorTypeName;
                            }
                            else
                            {
                                // DetType is null when the source maps to no detector.
                                signalDetails.DetType = null;
                            }


                            // Indexed the same way as the signal array; a shorter or null event
                            // array throws and is caught below.
                            SignalEventList eventList = ContextualMethod.supplement.signalTimeEvents[idx];
                            signalDetails.bHasSignalEvents = (null != eventList && eventList.Events.Count > 0);
                        }
                        else
                        {
                            // For unconnected slots DataRate and DetType keep their defaults.
                            signalDetails.DisplayName = null;
                            signalDetails.bHasSignalEvents = false;
                            signalDetails.isIntegrable = false;
                        }

                        signalsList.Add(signalDetails);
                    }
                }
            }
            catch (Exception exp)
            {
                tsGC.TraceEvent(TraceEventType.Error,
                                1,
                                @"ChromAttributes ListSignals() Exception: {{{0}}}",
                                exp.Message);
            }
            // After an exception, the entries added so far are still serialized; with no
            // supplement, the array is empty.
            SignalDetailsClass retSig = new SignalDetailsClass();
            retSig.ArrayOfSignalDetails = signalsList;
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Serialize(retSig);
        }

        /// <summary>
        /// get the reference chromatogram settings for this method
        /// no chromatogram is returned for this method
        /// </summary>
        /// <returns></returns>
        public List<ReferenceChromatogramInfo> GetReferenceChromatogramInfoFromMethod()
        {
            // Never returns null: an exception or a null configuration value both become an empty
            // list.
            ReferenceChromatogramInfo[] response = new ReferenceChromatogramInfo[0];
            try
            {
                response = m_context.configuration.ReferenceChromatograms;
            }
            catch (System.Exception exp)
            {
                tsGC.TraceEvent(TraceEventType.Error, Thread.CurrentThread.ManagedThreadId, exp.Message);
                response = null;
            }
            if (response == null)
            {
                return new List<ReferenceChromatogramInfo>();
            }
            return response.ToList();
        }

        /// <summary>
        /// Describe Signal
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string DescribeSignal(SignalSourceModuleID id)
        {
            // On the 8860 an AUXEPC source gets its own name before the general mapping is tried.
            if (ThisGC.IsGCModelNumber(GCType.MODEL_8860) && (SignalSourceModuleID.AUXEPC == id))
            {
                return u18N.AUXEPC;
            }

            switch (id)
            {
                // AUX0 and AUX1 take the names of detectors 0 and 1; BCD takes the name of inlet
                // 0.
                case SignalSourceModuleID.AUX0:
                    return ThisGC.DetectorNameAt(0);
                case SignalSourceModuleID.AUX1:
                    return ThisGC.DetectorNameAt(1);
                case SignalSourceModuleID.BCD:
                    return ThisGC.InletNameAt(0);
                // FID1 and FID2 get AQM names on the 9000 and the generic signal name on
                // single-detector GCs; otherwise they fall through to the generic module display.
                case SignalSourceModuleID.FID1: //FID1
                case SignalSourceModuleID.FID2: //FID2
                    if (ThisGC.Is9000())
                    {
                        return u18N.AQM_D1Signal;
                    }
                    else if (ThisGC.SupportsOnlyOneDetector())
                    {
                        return u18N.SIGNAL;
                    }
                    break;
                // AQMMS2 and FID3 below are renamed only on the 9000; AQMMS1 is also renamed on
                // single-detector GCs.
                case SignalSourceModuleID.AQMMS1: //AQMMS1
                    if (ThisGC.Is9000())
                    {
                        return u18N.AQM_D1Signal2;
                    }
                    if (ThisGC.SupportsOnlyOneDetector())
                    {
                        return u18N.SIGNAL2;
                    }
                    break;
                case SignalSourceModuleID.AQMMS2: //AQMMS2
                    if (ThisGC.Is9000())
                    {
                        return u18N.AQM_D2Signal; 
                    }
                    break;
                case SignalSourceModuleID.FID3: //FID3
                    if (ThisGC.Is9000())
                    {
                        return u18N.AQM_D2Signal2; 
                    }
                    break;
            }

            // Fallback for every case that did not return: the generic display name from the
            // module list.
            return GCLists.SignalModuleIds.Display(id);
        }

        /// <summary>
        /// RTL Method report
        /// </summary>
        /// <returns></returns>
        public SectionType RTLMethodReportX()
        {
            SectionType reportRTLSection = null;
            // Produces a section only when the supplement holds at least one RTL calibration;
            // otherwise returns null.
            if ((null != ContextualMethod.supplement) && (null != ContextualMethod.supplement.RTLCalibrations) && (ContextualMethod.supplement.RTLCalibrations.Count > 0))
            {
                reportRTLSection = new SectionType("RTLCalibrations");
                List<ParameterType> reportRTLParameters = new List<ParameterType>();
                List<SectionType> reportRTLSections = new List<SectionType>();
                RTLMethod[] RTLMethodArray = ContextualMethod.supplement.RTLCalibrations.ToArray();
                int RTLCount = 0;
                foreach (RTLMethod rtl in RTLMethodArray)
                {
                    // The pre-increment numbers calibrations from 1, giving IDs such as
                    // RTLCalibration1 and RTLCalibration2.
                    string RTLString = Convert.ToString(++RTLCount);
                    SectionType RTLSection = new SectionType();
                    RTLSection.ID = "RTLCalibration" + RTLString;
                    RTLSection.Name = u18N.RTLCalibration + @" " + RTLString;
                    List<ParameterType> RTLParams = new List<ParameterType>();
                    RTLParams.Add(new ParameterType(ParamIds.RTL_FLOW_PATH, string.Empty, rtl.FlowPath, null));
                    RTLParams.Add(new ParameterType(ParamIds.RTL_CALIBRATION_DATE, string.Empty, rtl.CalDateTime, null));
                    RTLSection.Parameter = RTLParams.ToArray();
                    reportRTLSections.Add(RTLSection);
                }
                // The top-level parameter list is always empty; each calibration is a subsection
                // with flow path and calibration date.
                reportRTLSection.Parameter = reportRTLParameters.ToArray();
                reportRTLSection.Section = reportRTLSections.ToArray();
            }
            return reportRTLSection;
        }

        /// <summary>
        /// Reports the GCxGC valve only when the model has a valve object and the configuration
        /// marks it as configured for this GC; otherwise returns null.
        /// </summary>
        SectionType GCxGCValveReportX()
        {
            SectionType result = null;
            if (m_GCxGCValve != null && m_context.configuration.GCConfiguration.Fixed.GCxGCValve != null && m_context.configuration.GCConfiguration.Fixed.GCxGCValve.ConfiguredForGC)
            {
                result = new SectionType("VALVE_GCxGC");
                List<ParameterType> parameters = new List<ParameterType>();
                // Modulation on/off is reported only for GCs with new GCxGC support and only when
                // the Enabled value is present.
                if (ThisGC.SupportsNewGCxGC() && m_GCxGCValve.EnabledSpecified)
                {
                    parameters.Add(ParameterType.ParameterOnOff("MODULATION_ENABLED", m_GCxGCValve.Enabled));
                }
                // The valve idle state is reported only on the 6850.
                if (ThisGC.IsGCModelNumber(GCType.MODEL_6850))
                {
                    parameters.Add(ParameterType.ParameterOnOff("VALVE_IDLE_STATE", m_GCxGCValve.ValveIdleState));
                }

                // create a QPInfo as a means to format DelayTime, ModulationTime, and SampleTime
                QPInfo qpinfo = new QPInfo();
                qpinfo.SetupField(Agilent.Analytical.UIShared.UnitsTypes.Time);

                // The multiplier is 1/60000, so a stored 120000 is displayed as 2 minutes.
                qpinfo.DisplayMultiplier = 0.000016666666666666667;
                qpinfo.DisplayUnits = u18N.minute;
                parameters.Add(new ParameterType("DELAY_TIME", u18N.minute, qpinfo.FormatDisplay(m_GCxGCValve.DelayTime, false)));

                // The multiplier is changed to 0.001 for the seconds fields, so 1500 is displayed
                // as 1.5; SampleTime relies on this setting, so it must stay after this change.
                qpinfo.DisplayMultiplier = 0.001;
                qpinfo.DisplayUnits = u18N.second;
                parameters.Add(new ParameterType("MODULATION_TIME", u18N.second, qpinfo.FormatDisplay(m_GCxGCValve.ModulationTime, false)));
                parameters.Add(new ParameterType("SAMPLE_TIME", u18N.second, qpinfo.FormatDisplay(m_GCxGCValve.SampleTime, false)));
                result.Parameter = parameters.ToArray();
            }
            return result;
        }
    }
}
