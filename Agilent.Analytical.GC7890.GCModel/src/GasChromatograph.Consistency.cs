using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Agilent.Analytical.WS7890.Client;
using System.Diagnostics;
using Agilent.Analytical.GC7890.MSS;

namespace Agilent.Analytical.GC7890.GCModel
{
    public partial class GasChromatograph : GCComponent, IDisposable
    {
        /// <summary>
        /// Severity levels ordered from no difference to a blocking one. CheckMethodConsistency
        /// picks one by comparing its summed issue weight with InvokeAutoResolution and CantChange.
        /// The prompt in AskAboutConsistentMethod can then replace that level with None or Major.
        /// </summary>
        public enum EInconsistency : int
        {
            None = 0,
            Minor,
            Automatic,
            Major
        }

        /// <summary>
        /// Bit flags naming groups of method settings. Everything is the OR of the six single flags
        /// (1+2+4+8+16+32 = 0x3f). AllItems is -1, so every bit is set, including bits that no flag
        /// names. CheckMethodConsistency stores an inverted value of this type in
        /// IgnoreConfigDiffs.
        /// </summary>
        [Flags]
        public enum EUseMethod : int
        {
            ALS = 0x1,
            Columns = 0x2,
            Gases = 0x4,
            Oven = 0x8,
            Valves = 0x10,
            AQM = 0x20,
            Everything = 0x3f,
            AllItems = -1,
            None = 0
        }

        /// <summary>
        /// Gives the valve arrays of the fixed configuration, the variable configuration and the
        /// method one common length, so an index addresses the same valve in all three.
        /// </summary>
        private static void FixValveArrays(GCContextualMethod context, int newSize)
        {
            context.configuration.GCConfiguration.Fixed.Valve = Utility.ResizeArray(context.configuration.GCConfiguration.Fixed.Valve, newSize);
            context.configuration.GCConfiguration.Variable.Valve = Utility.ResizeArray(context.configuration.GCConfiguration.Variable.Valve, newSize);
            context.method.GC.Valve = Utility.ResizeArray(context.method.GC.Valve, newSize);
        }

        /// <summary>
        /// Convenience overload that takes the new length from obj; a null obj means length 0.
        /// </summary>
        private static void FixAuxHeaterArrays(GCContextualMethod context, Object[] obj)
        {
            FixAuxHeaterArrays(context, (obj == null ? 0 : obj.Length));
        }
        /// <summary>
        /// The same three-way resize as FixValveArrays, for auxiliary heaters. The method side is
        /// the AuxThermalZone array, kept index-aligned with the two AuxHeater configuration
        /// arrays.
        /// </summary>
        private static void FixAuxHeaterArrays(GCContextualMethod context, int newSize)
        {
            context.configuration.GCConfiguration.Fixed.AuxHeater = Utility.ResizeArray(context.configuration.GCConfiguration.Fixed.AuxHeater, newSize);
            context.configuration.GCConfiguration.Variable.AuxHeater = Utility.ResizeArray(context.configuration.GCConfiguration.Variable.AuxHeater, newSize);
            context.method.GC.AuxThermalZone = Utility.ResizeArray(context.method.GC.AuxThermalZone, newSize);
        }
        /// <summary>Resize all detector data containers in context to the length obj
        /// </summary>
        private static void FixDetectorArrays(GCContextualMethod context, Object[] obj)
        {
            // A null obj gives a length of zero.
            FixDetectorArrays(context, (obj == null ? 0 : obj.Length));
        }
        /// <summary>Resize all detector data containers in context to the length newSize
        /// </summary>
        /// <param name="context">Context to refresh</param>
        /// <param name="newSize">New length of the arrays</param>
        private static void FixDetectorArrays(GCContextualMethod context, int newSize)
        {
            context.configuration.GCConfiguration.Fixed.Detector = Utility.ResizeArray(context.configuration.GCConfiguration.Fixed.Detector, newSize);
            context.configuration.GCConfiguration.Variable.Detector = Utility.ResizeArray(context.configuration.GCConfiguration.Variable.Detector, newSize);
            context.method.GC.Detector = Utility.ResizeArray(context.method.GC.Detector, newSize);
        }

        /// <summary>
        /// Changes certain values for method settings for Titan GCs to be "Ready" to build.
        /// </summary>
        /// <param name="method"></param>
        private static void FixTitanReadiness(MethodGC method)
        {
            // Each setting is changed only when its object exists. For inlets and detectors only
            // element 0 is touched, and a null array or a null first element is skipped by the
            // null-conditional index.
            if (method.Oven != null)
            {
                method.Oven.DeterminesReadiness = true;
            }
            if (method.Inlet?[0] != null)
            {
                method.Inlet[0].DeterminesReadiness = true;
            }
            if (method.Detector?[0] != null)
            {
                method.Detector[0].DeterminesReadiness = true;
            }
        }

        private static EInconsistency AskAboutConsistentMethod(EInconsistency isConsistent)
        {
            // Prompting stays off unless the application config sets PromptForIsConsistentMethod
            // to true. With the default of false, the computed level passes through unchanged.
            bool promptForIsConsistentMethod = Utility.GetMyConfigSetting<bool>("PromptForIsConsistentMethod", false);
            if (!promptForIsConsistentMethod)
            {
                return isConsistent;
            }
            // The message shows the computed level and explains what each of the three buttons
            // returns.
            string msg = "The Method Inconsistencies were found to be: "
                + isConsistent
                + Environment.NewLine + Environment.NewLine
                + "Click one of the buttons below:" + Environment.NewLine
                + "    YES to set return value of IsConsistentMethod to OK," + Environment.NewLine
                + "    NO to set return value of IsConsistentMethod to NOT," + Environment.NewLine
                + "    CANCEL to use the as found " + isConsistent;
            const string msgTitle = "IsConsistentMethod Test";
            const System.Windows.Forms.MessageBoxButtons msgButtons = System.Windows.Forms.MessageBoxButtons.YesNoCancel;
            // A modal Yes/No/Cancel box, so this call blocks the calling thread until a user
            // answers.
            System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(msg, msgTitle, msgButtons);
            // Yes forces None, No forces Major, and Cancel or closing the box keeps the computed
            // level. Example: a computed Minor followed by a click on No returns Major.
            switch (dialogResult)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    return EInconsistency.None;
                case System.Windows.Forms.DialogResult.No:
                    return EInconsistency.Major;
                default:
                    return isConsistent;
            }
        }

        /// <summary>
        /// The primary interface method. This method performs consistency checks between the supplied method and the GC.
        /// </summary>
        /// <param name="superMethod">A method object containing configurations.</param>
        /// <param name="gcConn">The connection object representing the configuration against which we are to perform the check.</param>
        /// <param name="DifferenceReport">Receives details about what is different.</param>
        /// <param name="suppressMinor">Optional flag that indicates whether we would like to suppress minor protocol differences between GC configuration and method configuration.</param>
        /// <returns>The inconsistency level found, optionally overridden by the user when prompting is enabled.</returns>
        public static EInconsistency IsConsistentMethod(GCContextualMethod superMethod, GCConnectionConfiguration gcConn, ref string DifferenceReport, bool suppressMinor = false)
        {
            // suppressMinor is forwarded as the ignoreConfigDiffs argument. Passing null means no
            // automatic-resolution IDs are collected. The result then goes through the optional
            // prompt.
            return GasChromatograph.AskAboutConsistentMethod(GasChromatograph.CheckMethodConsistency(superMethod, gcConn, ref DifferenceReport, null, suppressMinor));
        }

        public static EInconsistency IsConsistentMethod(string xmlMethodSettings, GCConnectionConfiguration gcConn, ref string DifferenceReport, bool suppressMinor = false)
        {
            // Text that fails the 78xx test is rejected as Major, with a localized report line,
            // before any parsing is attempted.
            if (!Utility.Is78xxMethod(xmlMethodSettings))
            {
                tsGC.TraceEvent(TraceEventType.Information, 1, "...IsConsistentMethod major inconsistency - Method is NOT 78xx !!");
                DifferenceReport = u18N.METHOD_CONSISTENCY_CHECK_METHOD_NOT_78XX;
                return EInconsistency.Major;
            }
            // Rebuilds a contextual method from the XML against the connected GC's configuration,
            // then runs the same check. The result is returned directly, without the prompt step
            // the object overload applies.
            GCContextualMethod methodObj = RehydrateContext(xmlMethodSettings, gcConn.GCConfiguration);
            return GasChromatograph.CheckMethodConsistency(methodObj, gcConn, ref DifferenceReport, null, suppressMinor);
        }

        /// <summary>
        /// This method performs consistency checks between the supplied method and the GC. Details about what is different are returned in DifferenceReport.
        /// </summary>
        /// <param name="superMethod"></param>
        /// <param name="gcConn"></param>
        /// <param name="DifferenceReport"></param>
        /// <param name="automaticResolutionIDs">
        /// As output, a HashSet of one or more AutomaticResolutionIDEnum values identifying problems that
        /// should be solved by invoking the AutomaticResolution command.
        /// </param>
        /// <param name="ignoreConfigDiffs">
        /// As input, true to ignore configuration differences
        /// </param>
        /// <returns>
        /// If inconsistency is EInconsistency.Automatic,
        /// command AutomaticResolution should be invoked to reconcile configuration differences.
        /// </returns>
        public static EInconsistency CheckMethodConsistency(GCContextualMethod superMethod, GCConnectionConfiguration gcConn, ref string DifferenceReport, HashSet<AutomaticResolutionIDEnum> automaticResolutionIDs = null, bool ignoreConfigDiffs = false)
        {
            tsGC.TraceEvent(TraceEventType.Information, 1, "GCModel.GasChromatograph.CheckMethodConsistency");
            //Get the method objects
            int consistency = 0;
            StringBuilder stringBuilder = new StringBuilder();
            // Starts as Major, so an early return or an exception caught by the outer handler
            // yields Major.
            EInconsistency returnVal = EInconsistency.Major;
            // Reloads the shared major threshold from the "MR" setting on every call, with 1000000
            // as the default. CheckSignalConsistency, run later in this method, reads the same
            // static value.
            CantChange = Utility.GetConfigSetting<int>("MR", 1000000);
            try
            {
                // A missing method cannot be compared: the report gets one disallowed line and the
                // result stays Major.
                if (superMethod == null)
                {
                    tsGC.TraceEvent(TraceEventType.Information, 1, "...IsConsistentMethod major inconsistency - not all objects available for the check");
                    stringBuilder.AppendLine(u18N.METHOD_CONSISTENCY_CHECK_DISALLOWED);
                    DifferenceReport = stringBuilder.ToString();
                    return returnVal;
                }
                // Diagnostic switch ShowConsistencyCheck, false by default. When it is on, a debug
                // message box lists the raw configuration differences; this adds nothing to the
                // weighted sum.
                bool bDisplayConPrompt = Utility.GetConfigSetting<bool>("ShowConsistencyCheck", false);
                if (bDisplayConPrompt)
                {//Test the serialization and display diagnostic message boxes for the consistency check
                    string consistencyResult;
                    Utility.AreEqual(superMethod.configuration.GCConfiguration, gcConn.GCConfiguration, out consistencyResult);
                    if (consistencyResult.Length <= 0)
                        consistencyResult = "(No Differences.)";
                    System.Windows.Forms.MessageBox.Show(consistencyResult, "[DEBUG] Configuration Consistency Check");
                }
                {//Gather these common local variables
                    GC_ConfigurationFixed methFixed = superMethod.configuration.GCConfiguration.Fixed;
                    VariableConfiguration methodVar = superMethod.configuration.GCConfiguration.Variable;
                    GC_ConfigurationFixed gcFixed = gcConn.GCConfiguration.Fixed;
                    VariableConfiguration gcVar = gcConn.GCConfiguration.Variable;
                    bool mthAlsFIPresent = (methFixed.ALS.FrontInjector.Present);
                    bool mthAlsBIPresent = (methFixed.ALS.BackInjector.Present);
                    bool gcAlsFIPresent = (gcFixed.ALS.FrontInjector.Present);
                    bool gcAlsBIPresent = (gcFixed.ALS.BackInjector.Present);
                    // Worked values: ignoreConfigDiffs true stores None (0), which the next line
                    // turns into ~0 = -1, setting every bit so all groups are ignored. Otherwise
                    // the MethodResolution setting is read with default -1 (AllItems), which
                    // inverts to 0, so nothing is ignored. A setting of 0x8 (Oven) inverts to
                    // every bit except Oven.
                    IgnoreConfigDiffs = ignoreConfigDiffs ? EUseMethod.None : (EUseMethod)Utility.GetConfigSetting<int>("MethodResolution", -1);
                    IgnoreConfigDiffs = ~IgnoreConfigDiffs; // Invert values because true means ignore & false means overwrite.

                    // Builds model objects for both the connected GC and the method. Both are
                    // disposed when the loop ends; the column and CFT splitter checks compare
                    // these two models directly.
                    using (GasChromatograph gC = new GasChromatograph(gcConn))
                    {
                        using (GasChromatograph gCmeth = new GasChromatograph(superMethod))
                        {
                            Identity gcIdentity = gC.ThisGC;
                            // Check selector. The loop increments it before each switch, so passes
                            // run cases 0 through 20 in order.
                            int type = -1;
                            do
                            {
                                type++;
                                // Each check gets its own try. An exception in one component is
                                // written to the report and counted as one issue, and the
                                // remaining checks still run.
                                try
                                {
                                    switch (type)
                                    {
                                        case 0:
                                            consistency += AlsComponent.CheckConsistency(gcIdentity, superMethod, gcFixed, gcVar, stringBuilder, automaticResolutionIDs);
                                            break;
                                        //Test ECs.
                                        case 1:
                                            consistency += GCInlet.CheckConsistency(gcIdentity,
                                                  methFixed, methodVar, gcFixed, gcVar, stringBuilder, superMethod);
                                            break;
                                        case 2:
                                            consistency += GCDetector.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 3:
                                            consistency += GCOven.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 4:
                                            consistency += GCColumn.CheckConsistency(gCmeth, gC, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 5:
                                            consistency += AuxHeater.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 6:
                                            consistency += GCApcInlet.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 7:
                                            consistency += GCPcmInlet.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 8:
                                            consistency += GCValve.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 9:
                                            consistency += QQQEpc.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 10:
                                            // GasChromatograph-level checks: the valve box, then
                                            // the prep-run-on-manual setting.
                                            consistency += CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            consistency += CheckPrepRunConsistency(gcIdentity, superMethod, gcConn, stringBuilder);
                                            break;
                                        case 11:
                                            // Only on 7820 models are the method's oven
                                            // temperature setpoints checked against the GC's
                                            // variable configuration.
                                            if (gcIdentity.IsGCModelNumber(GCType.MODEL_7820))
                                            {
                                                consistency += GCOven.CheckMaxOvenTempConsistency(superMethod.method.GC.Oven.Setpoints.Temperature, gcVar, stringBuilder);
                                            }
                                            break;
                                        case 12:
                                            // Runs only when at least one side has an MSS entry in
                                            // its fixed configuration.
                                            if ((methFixed.MSS != null) || (gcFixed.MSS != null))
                                            {
                                                // Unlike the other checks, this one receives the
                                                // major threshold CantChange instead of the GC
                                                // identity.
                                                consistency += MINISampleStation.CheckConsistency(CantChange, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            }
                                            break;
                                        case 13:  // AQM
                                            consistency += AQMComponents.CheckConsistency(gcIdentity, superMethod, gcConn, stringBuilder, automaticResolutionIDs);
                                            break;
                                        case 14:  // PSD EPC
                                            consistency += PSDEpc.CheckConsistency(methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 15:  // Helium Conservation Module
                                            consistency += HeConsModule.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder, superMethod);
                                            break;
                                        case 16:  // Gasifier
                                            consistency += Gasifier.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 17:  // Selector
                                            consistency += Selector.CheckConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder);
                                            break;
                                        case 18: //Signals
                                            // Each method signal the firmware does not support
                                            // adds CantChange, so one missing signal alone makes
                                            // the result Major.
                                            consistency += CheckSignalConsistency(superMethod, gcConn, stringBuilder);
                                            break;
                                        case 19: //H2 sensor tests
                                            consistency += CheckH2SensorConsistency(gcIdentity, methFixed, methodVar, gcFixed, gcVar, stringBuilder, automaticResolutionIDs);
                                            break;
                                        case 20: //CFT splitter tests
                                            consistency += GCCFTSplitter.CheckConsistency(gCmeth, gC, superMethod.configuration.GCConfiguration.Variable, gcConn.GCConfiguration.Variable, stringBuilder);
                                            break;
                                        default:
                                            {
                                                // The pass after case 20 reaches default, which sets
                                                // type to -1, and the while condition ends the loop.
                                                // A new check therefore needs a case number of its
                                                // own before the default is reached.
                                                type = -1;
                                                break;
                                            }
                                    }
                                }
                                catch (Exception e)
                                {
                                    // The report line is the stack trace text cut before its first
                                    // '(', then the exception message.
                                    stringBuilder.Append(e.StackTrace.Remove(e.StackTrace.IndexOf('(')));
                                    stringBuilder.Append(": ");
                                    stringBuilder.AppendLine(e.Message);
                                    ++consistency;
                                }
                            }
                            while (type >= 0);
                        }
                    }
                }
                // The header lines are each inserted at position 0 in reverse order. The finished
                // report reads: inconsistent-items title, blank line, column heading for item,
                // method and GC, blank line, then the collected item lines.
                if (consistency > 0)
                {
                    stringBuilder.Insert(0, Environment.NewLine);
                    stringBuilder.Insert(0, String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.ITEM, u18N.METHOD, u18N.GC, null));
                    stringBuilder.Insert(0, Environment.NewLine);
                    stringBuilder.Insert(0, u18N.INCONSISTENT_ITEMS + Environment.NewLine);

                    // At or above CantChange is Major, at or above InvokeAutoResolution is
                    // Automatic, and any smaller positive sum is Minor. With the default
                    // CantChange of 1000000, one missing signal is Major. Three single mismatches
                    // give 3, which is Minor whenever InvokeAutoResolution is above 3.
                    if (consistency >= CantChange)
                        returnVal = EInconsistency.Major;
                    else if (consistency >= InvokeAutoResolution)
                        returnVal = EInconsistency.Automatic;
                    else
                        returnVal = EInconsistency.Minor;
                }
                else
                {
                    tsGC.TraceEvent(TraceEventType.Information, 1, "...IsConsistentMethod return true, all checks passed successfully");
                    returnVal = EInconsistency.None;
                }
            }
            catch (Exception e)
            {
                // An exception outside the per-check try leaves returnVal at its initial Major.
                tsGC.TraceEvent(TraceEventType.Error, Thread.CurrentThread.ManagedThreadId, "Error in IRCProcessIFMethodResolution.IsConsistentMethod - return false: {" + e.Message + "}");
            }
            finally
            {
                // Runs on every exit, including the early return for a null method, so
                // DifferenceReport always receives the builder text.
                DifferenceReport = stringBuilder.ToString();
            }
            return returnVal;
        }

        /// <summary>
        /// Groups whole-GC checks; the total comes only from CheckValveBoxConsistency.
        /// </summary>
        public static int CheckConsistency(Identity identity,
            GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV,
            StringBuilder report)
        {
            int issues = 0;
            issues += CheckValveBoxConsistency(identity, methConfigF, methConfigV, gcConfigF, gcConfigV, report);
            return issues;
        }

        public static int CheckPrepRunConsistency(Identity identity, GCContextualMethod methGC, GCConnectionConfiguration gcConn, StringBuilder report)
        {
            int issues = 0;
            // Counts one issue when the method and the connected GC disagree on NoPrepOnManual.
            // The report line shows the method value, then the GC value, as On or Off.
            if (methGC.configuration.NoPrepOnManual != gcConn.NoPrepOnManual)
            {
                issues++;
                report.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.PREP_RUN_ON_MANUAL_REQUEST,
                                       methGC.configuration.NoPrepOnManual ? u18N.ON : u18N.OFF,
                                       gcConn.NoPrepOnManual ? u18N.ON : u18N.OFF, null));
            }
            return issues;
        }

        /// <summary>
        /// Used to compare the signals declared in the method versus those declared by the actual firmware connected to.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="gcConn"></param>
        /// <param name="report"></param>
        /// <returns></returns>
        public static int CheckSignalConsistency(GCContextualMethod context, GCConnectionConfiguration gcConn, StringBuilder report)
        {
            // A weight, not a number of signals: each unsupported signal adds CantChange.
            int consistency = 0;
            List<SignalSourceInfo> gcSignalSources = new List<SignalSourceInfo>();
            using (GasChromatograph gC = new GasChromatograph(gcConn))
            {
                using (GasChromatograph gCmeth = new GasChromatograph(context))
                {
                    // Get the Active List of Signal Info for this Firmware.
                    // This is found based on what the GC claims to support.
                    gC.GetSupportedSignals(gcSignalSources);

                    // The 1-based position of the signal in the method list. It also advances for
                    // NC entries, so report numbers match list positions; a missing third entry is
                    // shown as "#3: ...".
                    int count = 0;
                    // Any Entries in this list will be compared to this Active Driver List.
                    foreach (var ssi in context.supplement.signal)
                    {
                        ++count;
                        // Entries whose P0 is NC are skipped and never reported.
                        if (ssi.P0 != SignalSourceModuleID.NC)
                        {
                            // A method signal counts as supported only when some supported signal
                            // has the same P0, P1 and P2.
                            if (!gcSignalSources.Any(s => s.P0 == ssi.P0 && s.P1 == ssi.P1 && s.P2 == ssi.P2))
                            {
                                consistency += GasChromatograph.CantChange;
                                // The label comes from the method model's signal tree. When the
                                // tree has no match the text is empty, and SignalUtilities builds
                                // the label instead.
                                var gcSS = gCmeth.GetSignalText(ssi);
                                if (string.IsNullOrEmpty(gcSS))
                                    gcSS = SignalUtilities.GetSignalDetails(ssi, gCmeth);
                                var sig = String.Format("#{0}: {1}", count, gcSS);
                                report.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.SIGNAL, sig, u18N.NOT_AVAILABLE, null));
                            }
                        }
                    }
                }
            }
            return consistency;
        }

        /// <summary>
        /// This is used to compare Hydrogen Sensor props in a Contextual Configuration against that of a GCConnectionConfiguration.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="methodConfigF"></param>
        /// <param name="methodConfigV"></param>
        ///<param name="gcConfigF"></param>
        ///<param name="gcConfigV"></param>
        /// <param name="report"></param>
        /// <param name="automaticResolutionIDs">
        /// As output, a HashSet of one or more AutomaticResolutionIDEnum values identifying problems that
        /// should be solved by invoking the AutomaticResolution command.
        /// </param>
        /// <returns></returns>
        public static int CheckH2SensorConsistency(Identity identity,
            GC_ConfigurationFixed methodConfigF, VariableConfiguration methodConfigV,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV,
            StringBuilder report, HashSet<AutomaticResolutionIDEnum> automaticResolutionIDs)
        {
            // Returns 0 when neither side has a sensor. A plain mismatch adds 1, and a problem
            // needing automatic resolution adds InvokeAutoResolution.
            int issues = 0;
            if (methodConfigF.HydrogenSensorPresent != gcConfigF.HydrogenSensorPresent)
            {
                //Non-matching H2 sensor as present
                report.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.HYDROGEN_SENSOR, methodConfigF.HydrogenSensorPresent ? u18N.PRESENT : u18N.NOT_PRESENT, gcConfigF.HydrogenSensorPresent ? u18N.PRESENT : u18N.NOT_PRESENT, null));
                // Presence differs and the method has no variable sensor entry: one issue is
                // counted only when the GC's variable configuration marks its sensor disabled.
                // Otherwise this branch adds only the report line.
                if (methodConfigV.HydrogenSensor == null)
                {
                    //The GC has one, and the method doesn't know about one.. thats a real issue in Enabled/Disabled checks below.
                    if ((gcConfigV != null)
                       && (gcConfigV.HydrogenSensor?.DisableSensor == true))
                        issues += 1; // Disabled comparison problem
                }
                else
                {
                    // The method carries sensor settings but presence does not match, so the
                    // difference gets the automatic-resolution weight and H2SENSOR is recorded.
                    issues += InvokeAutoResolution;
                    if (automaticResolutionIDs != null)
                        automaticResolutionIDs.Add(AutomaticResolutionIDEnum.H2SENSOR);
                }
            }
            else if (methodConfigF.HydrogenSensorPresent && gcConfigF.HydrogenSensorPresent) // Exists in both
            {
                // Normalize expected and actual
                bool methodDisabled = (methodConfigV != null)
                                      && (methodConfigV.HydrogenSensor != null)
                                      && (methodConfigV.HydrogenSensor.DisableSensor == true);
                bool gcDisabled = (gcConfigV != null)
                                  && (gcConfigV.HydrogenSensor != null)
                                  && (gcConfigV.HydrogenSensor.DisableSensor == true);

                // A mismatch in the disabled state adds one issue but writes no report line.
                if (methodDisabled != gcDisabled)
                    ++issues;

                // Check if sensor can be disabled.
                if (methodDisabled && !identity.SupportsDisableH2Sensor())
                {
                    report.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                    u18N.H2SENSOR_DISABLED, u18N.YES, u18N.UNSUPPORTED, null));
                    issues += InvokeAutoResolution;
                }

                // Both cryo values are normalized first, so missing or out-of-range ids compare as
                // NORMAL.
                var methodThirdPartyCryo = Effective3PtyId(methodConfigV);
                var gcConfigThirdPartyCryo = Effective3PtyId(gcConfigV);

                if (methodThirdPartyCryo != gcConfigThirdPartyCryo)
                {
                    ++issues;
                }
                // A non-normal cryo type in the method, on a GC without third-party cryo support,
                // is reported and given the automatic-resolution weight.
                if ((methodThirdPartyCryo != CryoTypeID.NORMAL) && !identity.Supports3rdPartyCryo)
                {
                    report.AppendLine(String.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                                                        u18N.THIRD_PARTY_CRYO, GCLists.CryoTypeIds.Display(methodThirdPartyCryo),
                                                        u18N.UNSUPPORTED, null));
                    issues += InvokeAutoResolution;
                }
            }
            // Covers every path whose total reached the automatic threshold. Because the set is a
            // HashSet, adding H2SENSOR a second time still leaves one entry.
            if ((automaticResolutionIDs != null) && (issues >= InvokeAutoResolution))
                automaticResolutionIDs.Add(AutomaticResolutionIDEnum.H2SENSOR);
            return issues;
        }

        /// <summary>
        /// Keeps a third-party cryo id that lies in the inclusive range from
        /// _3rdPartyCryogenicValveLiq to _3rdPartyCryogenicValveTrap and maps anything else to
        /// NORMAL. A null configuration supplies the enum default, which goes through the same
        /// range test.
        /// </summary>
        private static CryoTypeID Effective3PtyId(VariableConfiguration vcfg)
        {
            CryoTypeID p = vcfg?.ThirdPartyCryo ?? default(CryoTypeID);
            if (p >= CryoTypeID._3rdPartyCryogenicValveLiq
                && p <= CryoTypeID._3rdPartyCryogenicValveTrap)
                return p;
            return CryoTypeID.NORMAL;
        }

        /// <summary>
        /// Returns false as soon as an examined column's inlet source supplies hydrogen on that
        /// column's channel. Otherwise it returns true, including when the list has no columns.
        /// </summary>
        public bool CanDisableH2Sensor()
        {
            // Reads this instance's own context rather than a passed configuration.
            foreach (GC_ColumnInfo info in m_context.configuration.GCConfiguration.Variable.Column)
            {
                // A column is examined when its heater is the column heater or either module
                // column heater, or when it connects to the front or back inlet; all other columns
                // are skipped.
                if ((info.HeaterID != ThermalZoneID.COLUMN1_HEATER)
                   && (info.HeaterID != ThermalZoneID.MODULE1_COLUMN_HEATER)
                   && (info.HeaterID != ThermalZoneID.MODULE2_COLUMN_HEATER)
                   && (info.InletConnection != PneumaticConnectionEnum.FRONT_INLET)
                   && (info.InletConnection != PneumaticConnectionEnum.BACK_INLET))
                    continue;

                // Columns whose connection has no gas source are passed over.
                GCGasSource s = Source(info.InletConnection);
                if (s != null)
                {
                    int ch = s.GetChannel(info.InletConnection);
                    if (s.Gas(ch) == GasID.Hydrogen)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the chain of node texts leading to the signal in SignalsTree, joined by ": ", or
        /// an empty string when the signal is not found. Example: leaf "C" under "B" under "A"
        /// gives "A: B: C".
        /// </summary>
        private string    GetSignalText(SignalSourceInfo ssi)
        {
            StringBuilder sb = new StringBuilder();
            SearchSignalTree(SignalsTree, ssi, sb);
            return sb.ToString();
        }

        private bool SearchSignalTree(List<GTreeNode<SignalSourceInfo>> tree, SignalSourceInfo target, StringBuilder sb)
        {
            // An empty list ends the search at this level.
            if (tree.Count <= 0)
                return (false);

            // Depth-first search in list order, so the first matching node wins.
            foreach (GTreeNode<SignalSourceInfo> ssi in tree)
            {
                // Nodes without an Item never match, but their branches are still searched.
                if (((ssi.Item != null) && (ssi.Item.P0 == target.P0)
                     && (ssi.Item.P1 == target.P1) && (ssi.Item.P2 == target.P2)))
                {
                    // A matching node contributes its own text, or nothing when that text is null,
                    // and its children are not searched.
                    sb.Append(ssi.Text ?? "");
                    return (true);
                }
                if ((ssi.Branches != null) && (ssi.Branches.Count > 0)
                    && SearchSignalTree(ssi.Branches, target, sb))
                {
                    // Prepending on the way back up puts outer ancestors first. Ancestors with
                    // empty text add no segment.
                    if (!String.IsNullOrEmpty(ssi.Text))
                        sb.Insert(0, ssi.Text + ": ");
                    return (true);
                }
            }
            return (false);
        }

        /// <summary>
        /// Two signal sources are equal when CompareSignals says so; the hash adds together the
        /// hashes of P0, P1 and P2.
        /// </summary>
        internal class SignalSourceInfoComparer : IEqualityComparer<SignalSourceInfo>
        {
            public bool Equals(SignalSourceInfo x, SignalSourceInfo y)
            {
                return GasChromatograph.CompareSignals(x, y);
            }

            public int GetHashCode(SignalSourceInfo obj)
            {
                // Addition ignores order, so sources holding the same three values in different
                // positions hash alike; the equality test still tells them apart.
                return obj.P0.GetHashCode() + obj.P1.GetHashCode() + obj.P2.GetHashCode();
            }
        }

        /// <summary>
        /// Plain holder for three signal-source lists, with no logic of its own. Its fields start
        /// as null.
        /// </summary>
        public class SignalAvailabilityResult
        {
            public List<SignalSourceInfo> DriverOnly;
            public List<SignalSourceInfo> FWOnly;
            public List<SignalSourceInfo> Shared;
        }

        // Identify one or more problems that should be solved by invoking the AutomaticResolution command.
        public enum AutomaticResolutionIDEnum
        {
            /// <summary>
            /// Values are explicit and not contiguous. Checks add them to the caller's HashSet to
            /// name which automatic resolution applies.
            /// </summary>
            NONE = 0,
            ALS = 1,
            H2SENSOR = 10,
            AQM_COLCONNECTOR = 11 // Check if the actual column connector is the same as the configuration
        }

        /// <summary>
        /// Simple wrapper around the Signal details.
        /// </summary>
        public class SignalDetails
        {
            public int index;
            public string DisplayName;
            public string DetType;
            public bool bHasSignalEvents;
            public bool isSigSaved;
            public bool isIntegrable;
            public double DataRate;
        }

        /// <summary>
        /// Collection of signal details.
        /// </summary>
        public class SignalDetailsClass
        {
            /// <summary>
            /// Typed as an interface, so any collection of SignalDetails can be assigned. It starts
            /// as null.
            /// </summary>
            public ICollection<SignalDetails> ArrayOfSignalDetails;
        }

        /// <summary>
        /// Column and trap dimensions used for AQM pneumatics.
        /// </summary>
        public class AqmPneumaticDims
        {
            /// <summary>
            /// Nine doubles whose names carry a cm suffix: length, diameter and film for two
            /// columns and one trap.
            /// </summary>
            public double col1_length_cm;
            public double col1_diameter_cm;
            public double col1_film_cm;
            public double col2_length_cm;
            public double col2_diameter_cm;
            public double col2_film_cm;
            public double trap_length_cm;
            public double trap_diameter_cm;
            public double trap_film_cm;
        }

        internal enum SpecialMethodType
        {
            /// <summary>
            /// Values start at 0 with SLEEP and count up in declaration order, so WAKE is 1 and
            /// MSVENT is 3.
            /// </summary>
            SLEEP = 0,
            WAKE,
            CONDITIONING,
            MSVENT
        }
    }

    public class SignalEventItem
    {
        /// <summary>
        /// Zero, typed as SignalEvents and given a name.
        /// </summary>
        public const SignalEvents SignalDelayEvent = 0;

        public string ModuleDisplay
        {
            // Prefers the stored switch-to text. Failing that, it returns a localized name for the
            // four listed events, or the enum name for any other id.
            get
            {
                if (m_moduleDisplay != null)
                    return m_moduleDisplay;
                switch (EventId)
                {
                    case SignalEvents.SignalDelay:
                        return u18N.SignalDelay;
                    case SignalEvents.SignalFreeze:
                        return u18N.SignalFreeze;
                    case SignalEvents.SignalResume:
                        return u18N.SignalResume;
                    case SignalEvents.SignalZero:
                        return u18N.SignalZero;
                }
                return EventId.ToString();
            }
            // Stores the switch-to text and value joined by ": ", but only for non-null input. A
            // null leaves the field unset, so the getter falls back to the event name.
            private set
            {
                // Prefixes "Switch to" if value != null
                if (null != value)
                    m_moduleDisplay = u18N.SignalSwitchTo + ": " + value;
            }
        }
        private string m_moduleDisplay;

        public SignalEvents EventId { get; private set; }
        /// <summary>
        /// Private, so outside code must supply an event id to create an item.
        /// </summary>
        private SignalEventItem()
        { }
        public SignalEventItem(SignalEvents eventId)
            : this(null, eventId)
        { }
        /// <summary>
        /// The order of these two assignments does not matter, because the getter reads EventId
        /// only when called. Example: ("Back", any id) gives ModuleDisplay as the switch-to text
        /// followed by ": Back".
        /// </summary>
        public SignalEventItem(string moduleDisplay, SignalEvents eventId)
        {
            ModuleDisplay = moduleDisplay;
            EventId = eventId;
        }
        /// <summary>
        /// List and combo controls that call ToString show ModuleDisplay.
        /// </summary>
        public override string ToString()
        {
            return ModuleDisplay;
        }
    }

    /// <summary>
    /// Added to trying to display signals in a ordered list.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class GTreeNode<T> where T : class
    {
        /// <summary>
        /// Item can be null for nodes that only group branches, and Branches can be null for
        /// leaves; SearchSignalTree handles both cases.
        /// </summary>
        public string Text { get; set; }
        public T Item { get; set; }
        public List<GTreeNode<T>> Branches { get; set; }
    }

    #region Pneucatalog Classes Temp Class
    /// <summary>
    /// Represents a list of compounds in one single AcqMethodPC file (i.e., a Peak Editor format file).
    /// </summary>
    [System.Xml.Serialization.XmlRoot("PECompoundList")]
    public class PECompoundList
    {
        /// <summary>
        /// Serializes under root element PECompoundList as a CompoundList element, with one
        /// PECompound child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArray("CompoundList")]
        [System.Xml.Serialization.XmlArrayItem(typeof(PECompound), ElementName = "PECompound")]
        public List<PECompound> CompoundList { get; set; }
    }

    /// <summary>
    /// Represents a single compound from the PECompound section.
    /// </summary>
    [Serializable]
    public class PECompound
    {
        public string Name { get; set; }
        public string AmountUnit { get; set; }
        public string ConcentrationUnit { get; set; }
        /// <summary>
        /// Response is the only nullable number, so it can hold no value; the other numeric
        /// properties default to zero.
        /// </summary>
        public double? Response { get; set; }
        public double Multiplier { get; set; }
        public string Mode { get; set; }
        public string WeightingMode { get; set; }
        public double RefCorrection { get; set; }
        public string CurveModel { get; set; }
        public string Origin { get; set; }
        /// <summary>
        /// LevelCount is a 64-bit integer, unlike the double-valued properties around it.
        /// </summary>
        public long LevelCount { get; set; }
        public string Signal { get; set; }
        public double ExpectedRT { get; set; }
        public double AbsoluteRT { get; set; }
        public double RelativeRT { get; set; }
        public string RTUpdate { get; set; }
        public double RTUpdateFactor { get; set; }
        public string PeakMatch { get; set; }
        public string ResponseWindowType { get; set; }
        public string IsRRTReference { get; set; }
        public string IsTimeReference { get; set; }
        public double Factor { get; set; }
        public double RRT { get; set; }
    }
    #endregion
}
