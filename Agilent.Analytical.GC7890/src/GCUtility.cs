using System;
using System.Xml.Serialization;
using Agilent.Analytical.WS7890.Client;
using Microsoft.Win32;

namespace Agilent.Analytical.GC7890
{
    #region Utility Class dist with GC to Method Manager Solution

    /// <summary>
    /// This is the capability profile for the 9000 model. Most answers come from instrument feature
    /// flags or from the web-service version date rather than from constants.
    /// </summary>
    public class Identity9000 : Identity
    {
        private Identity9000() { }

        /// <summary>
        /// The model is fixed here, and the feature dictionary is built once at construction. Every
        /// IsGCFeatureSupported check below reads that dictionary.
        /// </summary>
        internal Identity9000(GCConnectionConfiguration configuration)
            : base(configuration)
        {
            // Provide model so that it doesn't need to be derived from serial number
            ThisGCType = GCType.MODEL_9000;

            // Get supported features
            SupportedFeatures = CreateFeatureDictionary();
        }

        public override bool Is9000()
        {
            return true;
        }

        /// <summary>
        /// Returning false keeps the run table from removing the ALS file when a run has no request
        /// ID.
        /// </summary>
        public override bool RequiresResetAlsMethod()
        {
            return false;  // If true RunTable.cs removes ALS file if no RequestID.
        }

        public override bool SupportsSSLDirectInject()
        {
            return IsGCFeatureSupported("SSL_DIRECT_INJECT");
        }

        /// <summary>
        /// This is always true, independent of firmware or web-service version, so that locally
        /// tested methods validate the same way.
        /// </summary>
        public override bool SupportsFWSequenceValidation()
        {
            // 8697/8165 for 2019-10-09 version of WSDL
            // sequence modifications are done on the GC for 2019-10-23
            // but that is not how we are planning to implement it
            // use assumed version so that test methods locally are OK
            return true;
        }

        public override bool SupportsFeatureSelection()
        {
            return IsGCFeatureSupported("FEATURES_SELECTION");
        }

        /// <summary>
        /// 2.x firmware reports 8 signals and other firmware reports 4. A "NumberOfSignals"
        /// configuration setting replaces either default.
        /// </summary>
        public override int NumberOfSignals()
        {
            int ret = IsNextuvoFW() ? 8 : 4;
            // The configuration value wins whenever it is present, so a local setting can raise or
            // lower the count whatever the firmware.
            return Utility.GetConfigSetting<int>("NumberOfSignals", ret);
        }

        public override bool SupportedExtendRunWSDL()
        {
            return IsGCFeatureSupported("EXTEND_RUN");
        }

        public override bool SupportsSetValveStatus()
        {
            return IsGCFeatureSupported("SET_VALVE_STATUS");
        }

        public override bool SupportsPneumaticRTE()
        {
            return IsGCFeatureSupported("PNEUMATIC_RTE");
        }

        public override bool SupportsOvenCoolDownModes
        {
            get
            {
                return IsGCFeatureSupported("ColumnConditioning");
            }
        }

        public override bool SupportsSetInSequence()
        {
            return IsGCFeatureSupported("SET_IN_SEQUENCE");
        }

        /// <summary>
        /// The connection name used in tables and plug names.
        /// This is the "type" name, not the user name.
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public override string ConnectionName(PneumaticConnectionEnum connection)
        {
            // Only the inlet and the two AQM detector connections get 9000-specific type names.
            // Every other connection falls back to the base naming.
            switch (connection)
            {
                case PneumaticConnectionEnum.FRONT_INLET:
                    return u18N.INLET;
                case PneumaticConnectionEnum.FRONT_DETECTOR:
                    return u18N.AQM_DetectorD1;
                case PneumaticConnectionEnum.BACK_DETECTOR:
                    return u18N.AQM_DetectorD2;
                default:
                    return base.ConnectionName(connection);
            }
        }

        public override string EditPanelOverride { get { return "Editors9000GC"; } }

        /// <summary>
        /// Each line lists an assembly, an editor type and a short panel key, separated by commas.
        /// An empty assembly field leaves the type without an assembly name. Lines are separated by
        /// CRLF with none after the last, so a new panel must keep that format.
        /// </summary>
        public override string EditPanels
        {
            get
            {
                return
        ", Agilent.Analytical.GC7890.GCModel.AQMEditor, aqm\r\n"
      + "AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.InletEditor, inl\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.DetectorEditor, det\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.RTEMethodControl, rte\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.PerformanceEditor,perf\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.Backflush, opt\r\n"
      + ", Agilent.Analytical.GC7890.GCModel.ReadinessEditor, rdy\r\n"
      + "Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";
            }
        }

        public override bool GCDoesEZSP { get { return false; } }
        public override bool SupportsConsumables { get { return true; } }
        public override bool SupportsExtendedColumnInfo { get { return true; } }
        public override bool SupportsLinerDB { get { return true; } }
        public override bool SupportsSyringeDB { get { return true; } }

        public override bool HasColumnCompSignals { get { return IsGCFeatureSupported("COLUMN_COMP"); } }
        public override bool UsesNewStyleColumnComp { get { return HasColumnCompSignals; } }
        public override bool HasLockableColumns { get { return true; } }

        /// <summary>
        /// Only the model's 8-bit NaN marker counts as an invalid BCD reading. Any other value is
        /// accepted.
        /// </summary>
        public override bool IsBadBCD(int reading)
        {
            return reading == Nan8Bit;
        }

        public override string LinkHeading()
        {
            return u18N.NavLink_9K;
        }

        /// <summary>
        /// The 250 limit is fixed and does not depend on the oven voltage.
        /// </summary>
        public override double MaxOvenTempRateForOvenVoltage() { return 250; }  // 240 past 380C

        public override int MaxSizeEmfUDC { get { return 64; } }
        public override int MaxColumns { get { return 2; } }
        /// <summary>
        /// 2.x firmware allows 10 valves and earlier firmware allows 8. IsValvePositionAllowed
        /// derives its range from this value.
        /// </summary>
        public override int MaxValves { get { return IsNextuvoFW() ? 10 : 8; } }

        public override int NumberOfSupportedChannels()
        {
            return NumberOfAnalyticalResultsChannels;
        }

        public override bool SupportsConstantFuelFlow() { return true; }

        /// <summary>
        /// As of 8/2/2017 (FW Revision 1.3)
        /// DataSystemContext includes IsBlank and IsDuplicate, which are not returned by 7820/7890B.
        /// Note that while this will return FALSE for 7820/7890B, if the blank column evaluation JavaScript
        /// is run the result is the same: IsBlank and IsDuplicate will be false
        /// </summary>
        /// <returns></returns>
        public override bool SupportsDataSystemContext()
        {
            return IsGCFeatureSupported("BLANK_RUN_ANALYSIS");
        }

        public override bool SupportsRecoverableAlsErrors() { return true; }
        public override bool SupportsEMF() { return true; }
        public override bool SupportsGatherLogs()
        {
            return Utility.IsWSDLFeatureSupported("GatherLogs", "2017-02-01", WsdlVersionDate);
        }
        public override bool SupportsGetHS() { return IsGCFeatureSupported("GETHSCONFIG"); }
        public override bool SupportsSetHS() { return IsGCFeatureSupported("SETHSCONFIG"); }
        public override bool SupportsGetMSD() { return IsGCFeatureSupported("GETMSDCONFIG"); }
        public override bool SupportsPretreat { get { return false; } }
        public override bool SupportsSetMSD() { return IsGCFeatureSupported("SETMSDCONFIG"); }
        public override bool SupportsMSVent() { return true; }
        public override bool SupportsNpdH2OnOffEvent() { return true; }
        public override bool SupportsOnlyOneInlet() { return true; }
        public override bool SupportsOrderedSandwichLayers() { return true; }
        public override bool SupportsSampleOverlap()
        {
            // Either a new enough web-service version or the instrument flag is enough on its own.
            return (Utility.IsWSDLFeatureSupported("SampleOverlap", "2016-09-05", WsdlVersionDate) || IsGCFeatureSupported("SAMPLE_OVERLAP"));
        }
        /// <summary>
        /// The bus mode fixup is needed only while the web-service version is older than the one
        /// that adds BusModes. The meaning is inverted relative to the other feature checks.
        /// </summary>
        public override bool NeedsBusModeFixup()
        {
            return !Utility.IsWSDLFeatureSupported("BusModes", "2022-07-13", WsdlVersionDate);
        }
        public override bool SupportsSignalEventsGC()
        {
            // The feature flag is only asked for when the web-service version has
            // IsFeatureSupported. Both checks must pass.
            return (Utility.IsWSDLFeatureSupported("IsFeatureSupported", "2016-09-05", WsdlVersionDate)
                     && IsGCFeatureSupported("SIGNAL_EVENTS"));
        }
        public override bool SupportsSleepWake() { return true; }
        public override bool SupportsSeparateMSDZones() { return true; }
        /// <summary>
        /// This is true only when all four headspace and MSD get/set operations are available.
        /// </summary>
        public override bool SupportsSysCommInfo() { return SupportsGetMSD() && SupportsSetMSD() && SupportsGetHS() && SupportsSetHS(); }
        public override bool SupportsTargetOffsetInNPDAdjust() { return true; }

        public override bool SupportsHeliumConservationModule()
        {
            // This is false whenever any part of the configuration chain is null, or when the
            // module is not configured for the GC.
            return Configuration?.GCConfiguration?.Fixed?.HeliumConservationModule?.ConfiguredForGC == true;
        }

        public override bool SupportsMMIPostRunTotalFlow()
        {
            return (Utility.IsWSDLFeatureSupported("IsFeatureSupported", "2016-09-05", WsdlVersionDate)
                     && IsGCFeatureSupported("MMI_POSTRUN_TOTALFLOW"));
        }

        public override bool SupportsSystemHealthReport() { return true; }

        public override bool SupportsBlankEvaluation()
        {
            // Both checks are evaluated before combining. Both must hold.
            bool isWSDLFeatureSupported = Utility.IsWSDLFeatureSupported("IsFeatureSupported", "2016-09-05", WsdlVersionDate);
            bool isGCFeatureSupported = IsGCFeatureSupported("BLANK_RUN_ANALYSIS");
            return (isWSDLFeatureSupported && isGCFeatureSupported);
        }

        public override bool SupportsDetectorEvaluation()
        {
            return Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2018-08-03", WsdlVersionDate);
        }

        public override bool SupportsPeakEvaluation()
        {
            // The non-short-circuit & evaluates all three checks every time. The result is true
            // only when the data system, the web-service version and the instrument all agree.
            bool supported = Utility.CDSSupportsPeakEvaluation()
                & Utility.IsWSDLFeatureSupported("PeakEvaluation", "2020-10-19", WsdlVersionDate)
                & IsGCFeatureSupported("peak_evaluation");

            return supported;
        }

        /// <summary>
        /// This is a plain prefix match on the application revision, so only "2.4." firmware
        /// matches. Neither earlier nor later releases match, and a missing revision is treated as
        /// an empty string.
        /// </summary>
        public override bool SupportsPeakEvaluation24()
        {
            bool ret = false;
            // A missing revision becomes an empty string so that StartsWith never sees null.
            string gcVersion = Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty;

            if (gcVersion.StartsWith("2.4."))
                ret = true;
            return ret;
        }

        /// <summary>
        /// This matches only "2.5." firmware, in the same way as the 2.4 check.
        /// </summary>
        public override bool SupportsPeakEvaluation25()
        {
            bool ret = false;
            string gcVersion = Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty;

            if (gcVersion.StartsWith("2.5."))
                ret = true;
            return ret;
        }

        /// <summary>
        /// The firmware version and the "2.7" threshold are both converted with the same helper, so
        /// the comparison is between like-encoded integers. A result of -1 from either conversion
        /// means the version is unreadable and the feature is off.
        /// </summary>
        public override bool SupportsPeakEvaluationWithHeadspace()
        {
            bool ret = false;
            bool cdsSupported = Utility.CDSSupportsPeakEvaluationWithHeadspace();
            int gcVer = Utility.ConvertVersionStringToInt(Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty);
            int gcExtVer = Utility.ConvertVersionStringToInt("2.7");

            // An unreadable version always disables the feature rather than being compared.
            if (gcVer == -1 || gcExtVer == -1)
            {
                ret = false;
            }
            else
            {
                // 3 segment version comparison
                ret = gcVer >= gcExtVer ? true : false;
            }
            // The data system must support this too. A new enough firmware alone is not enough.
            return cdsSupported && ret;
        }

        public override bool Requires2StartRequestsForValveRun() { return false; }

        public override bool RequiresEventHosting { get { return true; } }

        public override bool SupportsGetMethodMetadata()
        {
            return Utility.IsWSDLFeatureSupported("GetMethodMetadata", "2016-03-01", WsdlVersionDate);
        }

        // Get important module names
        public override string[] DetectorPositionName { get { return new string[] { u18N.AQM_DetectorD1, u18N.AQM_DetectorD2 }; } }
        public override string[] InletPositionName { get { return new string[] { u18N.INLET }; } }
        public override string[] InjectorPositionName { get { return new string[] { u18N.INJECTOR }; } }

        // Intuvo
        public override bool SupportsIntuvoStyleOverlap() { return true; }
        public override bool SupportsIntuvoStyleBarcode() { return true; }
        public override bool SupportsPreRunFlowTest() { return true; }
        public override bool SupportsInletSleepMode() { return true; }

        /// <summary>
        /// Firmware strings starting "A.01" must reach a build plus release sum of at least 5000
        /// for this to be true. Any other firmware prefix returns true without parsing.
        /// </summary>
        public override bool SupportsSampleOverlapForInjectionVolumeOverride()
        {
            string version = Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication;
            if (version == null)
                return false;
            if (version.StartsWith("A.01"))
            {
                string[] tokens = version.Split('.');

                int buildVersion = 0;
                int releaseVersion = 0;
                // The third and fourth dot-separated tokens are read as build and release. For
                // example, "A.01.03.4990" gives 3 + 4990 = 4993, which is below 5000, so the
                // result is false.
                bool conversionSuccessful = tokens.Length > 3 && int.TryParse(tokens[2], out buildVersion);
                if (conversionSuccessful)
                {
                    conversionSuccessful = int.TryParse(tokens[3], out releaseVersion);
                }
                // A token that does not parse as an integer counts as unsupported, not as version
                // zero.
                if (!conversionSuccessful)
                {
                    // Unable to parse for some reason, assume not supported
                    return false;
                }

                // The check uses the sum of the two numbers, not a per-field comparison. Keep the
                // threshold in step with how the firmware numbers its builds.
                if ((buildVersion + releaseVersion) < 5000)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only position 0 or the top four positions pass. With MaxValves of 8 that allows 0 and 4
        /// or above; with 10 (2.x firmware) it allows 0 and 6 or above. Any change to MaxValves
        /// shifts this window with it.
        /// </summary>
        public override bool IsValvePositionAllowed(int position)
        {
            return (position==0 || (position >=(MaxValves-4)));
        }

        /// <summary>
        /// This separates 2.x-series firmware from "A.01" firmware. Several limits (signals,
        /// valves, septum purge diagnostics, extra PCM/PSD) depend on it, so changing it changes
        /// all of them together.
        /// </summary>
        public override bool IsNextuvoFW()
        {
            // With no configuration or no application revision yet, the firmware counts as not
            // 2.x.
            if (Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication == null)
                return false;
            string version = Configuration.GCConfiguration.Fixed.FWRevision.GCApplication;
            if (version.StartsWith("A.01"))
                // Not Nextuvo, not 2.x series
                return false;

            string[] tokens = version.Split('.');
            int major = 0;
            // Only the first token is parsed. "2.8.1" gives major 2 and returns true, "1.9"
            // returns false, and a non-numeric first token returns false.
            if(int.TryParse(tokens[0], out major) )
            {
                if (major < 2)
                    return false;
                return true;
            }
            return false;
        }

        public override bool SupportsSignalIndexAndEventsWSDL()
        {
            return Utility.IsWSDLFeatureSupported("SignalIndexAndEvents", "2020-01-06", WsdlVersionDate);
        }
        public override bool SupportsSignalDownloadToGC() { return true; }

        /// <summary>
        /// Is WSDL feature "BlankRunFailureActionInStartRequest" supported?
        /// </summary>
        /// 
        /// <returns></returns>
        public override bool SupportsBlankRunFailureActionInStartRequest()
        {
            return Utility.IsWSDLFeatureSupported("BlankRunFailureActionInStartRequest", "2020-01-06", WsdlVersionDate);
        }

        /// <summary>
        /// May be able to set this based on build date/WSDL version
        /// </summary>
        /// <returns></returns>
        public override bool SupportsNewShutdowns() { return true; }

        // Nextuvo diag instead of normal
        public override bool SupportsSeptumPurgeFlowDiagnosticSignal()
        {
            // 7890A Medusa and EVOSA don't have septum purge.  N/uvo 9000 supports it.
            return IsNextuvoFW();
        }

        /// <summary>
        /// This needs both the web-service version and the instrument feature flag. The single
        /// &amp; still evaluates both sides.
        /// </summary>
        public override bool SupportsQuietMode()
        {
            return Utility.IsWSDLFeatureSupported("QuietMode", "2020-12-03", WsdlVersionDate)
                    & IsGCFeatureSupported("QUIET_MODE");
        }

        public override bool SupportsColumnConditioning
        {
            get
            {
                return IsGCFeatureSupported("ColumnConditioning");
            }
        }

        public override bool SupportsRecoverableErrorsWSDL()
        {
            return IsGCFeatureSupported("SET_RECOVERABLE_ERRORS");
        }

        /// <summary>
        /// Overrides Identity.Supports68xxStyleCPLabels()
        /// Required to add "83xx_" prefix "inj3_..." method change index names for CP Overlap injector method changes.
        /// Mostly applicable if WSDL version is earlier than 9/5/2016
        /// </summary>
        /// <returns></returns>
        public override bool Supports68xxStyleCPLabels() { return true; }

        #region Features from more recent WSDL

        /// <summary>
        /// Supported as of 2021-02-22 WSDL
        /// </summary>
        public override int MaxOvenRamps { get { return Utility.IsWSDLFeatureSupported("OvenRamps32", "2021-02-22", WsdlVersionDate) ? 32 : base.MaxOvenRamps; } }

        /// <summary>
        /// Supported as of 2021-02-22 WSDL
        /// </summary>
        public override int MaxPersistentRTEs { get { return Utility.IsWSDLFeatureSupported("PersistentRTE100", "2021-02-22", WsdlVersionDate) ? 100 : 50; } }

        /// <summary>
        /// N/uvo does not have volatile RTEs  as of 2021-02-22 WSDL
        /// </summary>
        public override int MaxVolatileRTEs { get { return 0; } }

        /// <summary>
        /// Sfc Data Maximum length around 8000 for N/uvo
        /// </summary>
        public override int EmfLogChunkSize { get { return GetEmfLogChunkSize(); } }

        /// <summary>
        /// Determines if the given GC firmware or WSDL supports method changes during run (change a method during its own run via external means)
        /// including all usual changes EXCEPT features such as aux pressures program, etc
        /// </summary>
        /// <returns></returns>
        public override bool SupportsNexusStyleMethodChangesDuringRun()
        {
            return IsGCFeatureSupported("method_changes_during_run");
        }
        #endregion

        #region New as of 2022-07-13
        /// <summary>
        /// Determines if the given GC firmware or WSDL supports TCD bypass events (bypass at certain RT, stop bypass with time limit, and stop bypass with rate limit)
        /// This is applicable to N2/O2 tcd for 7820A or 7890b/7697A
        /// There is also a separate but similar feature for 7890B/7697A that only disables the reference channel
        /// </summary>
        /// <returns></returns>
        public override bool SupportsTCDBypassEvents() { return true; }
        #endregion


        /// <summary>
        /// As of 14 Aug 2024; N/uvo 2.8 does not support ResetALS; this is not yet confirmed to be present in 2.9
        /// </summary>
        /// <returns></returns>
        public override bool SupportsResetALS()
        {
            // This is gated only on the web-service version. There is no instrument flag check.
            return Utility.IsWSDLFeatureSupported("ResetALS", "2025-07-24", WsdlVersionDate);
        }

        /// <summary>
        /// This is for the sequence validation feature available on N/uvo 2.9 and later
        /// </summary>
        /// <returns></returns>
        public override bool SupportsValidateSequence()
        {
            return Utility.IsWSDLFeatureSupported("ValidateSequence", "2024-10-01", WsdlVersionDate);
        }
        public override bool SupportsColConnectorOvenTrack()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_ColConnectorOvenTrack_Name, "2024-02-14", WsdlVersionDate);
        }

        /// <summary>
        /// Firmware whose revision starts with "2.9." is excluded even when the instrument reports
        /// the feature. Every other revision, including a missing one, depends only on the feature
        /// flag.
        /// </summary>
        public override bool SupportsEncryptedCommunications()
        {
            bool isVersionCorrect = !(Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty).StartsWith("2.9.");
            bool isFeatureSupported = IsGCFeatureSupported("encrypted_wsdl_communication");
            return (isVersionCorrect && isFeatureSupported);
        }

        /// <summary>
        /// Via special WSDL operation not exposed via the web service client
        /// </summary>
        /// <returns></returns>
        public override bool SupportsSetProxyURL()
        {
            return IsGCFeatureSupported("SETPROXYURL");
        }

        /// <summary>
        /// Related to serviceStatus based GUIs for variable HeCons configuration and detector focus/dark
        /// </summary>
        /// <returns></returns>
        public override bool SupportsHeConsModuleVariableConfig()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_HeConsModuleVariableConfig_Name,
            "2023-03-03", WsdlVersionDate);
        }

        /// <summary>
        /// Related to MMI Dashboard
        /// </summary>
        /// <returns></returns>
        public override bool SupportsGetManufacturingDateString()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_GetManufacturingDateString_Name,
            "2023-03-03", WsdlVersionDate);
        }

        /// <summary>
        /// Related to retention time standard file with QEH
        /// </summary>
        /// <returns></returns>
        public override bool SupportsReferenceChromatogramName()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_ReferenceChromatogramNameInRetentionTimeStandard_Name,
            "2023-03-03", WsdlVersionDate);
        }

        /// <summary>
        /// Related to Headspace
        /// </summary>
        /// <returns></returns>
        public override bool SupportsHeadspaceCheckoutSample()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_HeadspaceCheckoutSample_Name,
            "2022-09-08", WsdlVersionDate);
        }

        /// <summary>
        /// Related to peak integration enable/disable by time for IA 2.7/CDS A.02.14
        /// </summary>
        /// <returns></returns>
        public override bool SupportsTimedIntegrationEventNegativePeak()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_TimedIntegrationEventNegativePeak_Name,
            "2022-09-08", WsdlVersionDate);
        }

        /// <summary>
        /// Related to peak evaluation baseline enable for IA 2.7/CDS A.02.14
        /// </summary>
        /// <returns></returns>
        public override bool SupportsDoublePEBaselineLimits()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_DoublePEBaselineLimits_Name,
            "2022-09-08", WsdlVersionDate);
        }

        public override bool SupportsThermalZoneFrontBackTransferLinesAndOtherZone()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_ThermalZoneFrontBackTransferLineOtherZone_Name,
            "2022-03-21", WsdlVersionDate);
        }

        /// <summary>
        /// Related to enhanced Version info for Inlet and Sampler (FW Revision 1.4)
        /// </summary>
        /// <returns></returns>
        public override bool SupportsInletInfoSampler()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_InletInfoSampler_Name,
            "2022-03-21", WsdlVersionDate);
        }

        /// <summary>
        /// Related to currentTransferLineTemperature in GC Temperature Readings
        /// </summary>
        /// <returns></returns>
        public override bool SupportsInletMethodTransferLineTemp()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_InletMethodTransferLindTemp_Name,
            "2022-03-21", WsdlVersionDate);
        }

        /// <summary>
        /// Related to OtherZoneTemp of Columns, Valveboxes in Retrieve Mehtod
        /// </summary>
        /// <returns></returns>
        public override bool SupportsMethodGCOtherColumnZoneTemp()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_MethodGCOtherColumnZoneTemp_Name,
            "2022-03-21", WsdlVersionDate);
        }

        /// <summary>
        /// Related to Headspace -- ChannelID still uses old ethod for older WSDL
        /// </summary>
        /// <returns></returns>
        public override bool SupportsHeadspaceSignalSourceID()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_HeadspaceSignalSourceID_Name,
            "2020-10-22", WsdlVersionDate);
        }

        /// <summary>
        /// Related to Headspace methods; order of springs/loops method elements; HSLT1/2 ids
        /// </summary>
        /// <returns></returns>
        public override bool SupportsHeadspaceMethod()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_HeadspaceMethod_Name,
            "2020-10-22", WsdlVersionDate);
        }
		
        /// <summary>
        /// Related to MSD transfer line thermal zone
        /// </summary>
        /// <returns></returns>
        public override bool SupportsThermalZoneMSDTransferLine()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_ThermalZoneMSDTransferLine_Name,
            "2019-01-09", WsdlVersionDate);
        }
		
        /// <summary>
        /// 7890B/7250A HeCons specific details
        /// </summary>
        /// <returns></returns>
        public override bool SupportsHeConsControlledInletAndChannelType()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_HecConsControlledInletAndChannelType_Name,
            "2019-01-09", WsdlVersionDate);
        }
        /// <summary>
        /// 7010B
        /// </summary>
        /// <returns></returns>
        public override bool SupportsMSDReadiness()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_MSDReadiness_Name,
            "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsPSDMethodReadinessTotalFlowAndMode()
        {
            // The feature name passed here is empty, so the answer rests on the version comparison
            // alone.
            return Utility.IsWSDLFeatureSupported("",
            "2019-01-09", WsdlVersionDate);
        }

        /// <summary>
        /// FPD HCl filters
        /// </summary>
        /// <returns></returns>
        public override bool SupportsFPDFilters()
        {
            return Utility.IsWSDLFeatureSupported(Utility.WSDLFeature_FPDFilters_Name,
            "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsExtraPCMAndPSD()
        {
            return IsNextuvoFW();
        }
    }

    /// <summary>
    /// The 7820 profile has fixed limits and oven limits that depend on voltage. It has no feature
    /// dictionary.
    /// </summary>
    public class Identity7820 : Identity
    {
        private Identity7820() { }

        internal Identity7820(GCConnectionConfiguration configuration)
            : base(configuration)
        {
            // Provide model so that it doesn't need to be derived from serial number
            ThisGCType = GCType.MODEL_7820;
        }

        public override bool Is7820()
        {
            return true;
        }

        public override bool GCDoesEZSP { get { return false; } }

        public override bool SupportsSampleOverlap() { return false; }

        /// <summary>
        /// A low-voltage oven is limited to 350 and any other voltage to 425. If the configuration
        /// cannot be read, the exception is swallowed and the base limit is used.
        /// </summary>
        public override double MaxOvenTempForOvenVoltage()
        {
            try
            {
                return (Configuration.GCConfiguration.Variable.Oven.Voltage == ACVoltageID.Low) ? 350 : 425;
            }
            catch (Exception) { }

            return base.MaxOvenTempForOvenVoltage();
        }

        /// <summary>
        /// A low-voltage oven allows a rate of 50 and any other voltage 75. Unreadable
        /// configuration falls back to the base limit.
        /// </summary>
        public override double MaxOvenTempRateForOvenVoltage()
        {
            try
            {
                return (Configuration.GCConfiguration.Variable.Oven.Voltage == ACVoltageID.Low) ? 50 : 75;
            }
            catch (Exception) { }

            return base.MaxOvenTempRateForOvenVoltage();
        }

        // Maximum number of supported components
        public override int MaxColumns { get { return 4; } }
        public override int MaxOvenRamps { get { return 5; } }
        public override int MaxValves { get { return 2; } }

        /// <summary>
        /// There is one consumables channel when the data system supports analytic consumables, and
        /// none otherwise.
        /// </summary>
        public override int NumberOfSupportedChannels()
        {
            if (!Utility.CDSSupportsAnalyticConsumables())
                return 0;
            else
                return 1;
        }

        /// <summary>
        /// Determines if the given GC firmware or WSDL supports TCD bypass events (bypass at certain RT, stop bypass with time limit, and stop bypass with rate limit)
        /// This is applicable to N2/O2 tcd for 7820A or 7890b/7697A
        /// There is also a separate but similar feature for 7890B/7697A that only disables the reference channel
        /// </summary>
        /// <returns></returns>
        public override bool SupportsTCDBypassEvents()
        {
            return Utility.IsWSDLFeatureSupported("TCD Bypass", "2015-02-28", WsdlVersionDate);
        }
    }

    /// <summary>
    /// This Riptide profile has one column and one inlet, without extended column info. The LTM
    /// sits under inlet 1.
    /// </summary>
    public class IdentityRiptide : Identity
    {
        private IdentityRiptide() { }

        internal IdentityRiptide(GCConnectionConfiguration configuration)
            : base(configuration)
        {
            // Provide model so that it doesn't need to be derived from serial number
            ThisGCType = GCType.MODEL_RIPTIDE;
        }

        // Get important module names
        public override string[] InletPositionName { get { return new string[] { u18N.INLET }; } }
        public override string[] InjectorPositionName { get { return new string[] { u18N.INJECTOR }; } }

        // Maximum number of supported components
        public override int MaxColumns { get { return 1; } }

        // Riptide is under Inlet 1  (if required)
        public override ThermalZoneID GetLTMType() { return ThermalZoneID.Inlet1; }

        public override bool IsModelRiptide() { return true; }

        public override bool SupportsOnlyOneInlet() { return true; }
        public override bool SupportsExtendedColumnInfo { get { return false; } }
    }

    /// <summary>
    /// The second Riptide model allows two columns, and only the inlet connection name differs from
    /// the base.
    /// </summary>
    public class IdentityRiptideII : Identity
    {
        private IdentityRiptideII() { }

        internal IdentityRiptideII(GCConnectionConfiguration configuration)
            : base(configuration)
        {
            // Provide model so that it doesn't need to be derived from serial number
            ThisGCType = GCType.MODEL_RIPTIDEII;
        }

        /// <summary>
        /// The connection name used in tables and plug names.
        /// This is the "type" name, not the user name.
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public override string ConnectionName(PneumaticConnectionEnum connection)
        {
            if (connection == PneumaticConnectionEnum.FRONT_INLET)
                return u18N.INLET;
            else
                return base.ConnectionName(connection);
        }

        // Maximum number of supported components
        public override int MaxColumns { get { return 2; } }

        // Is LTM Under Inlet 1  (if required)
        public override ThermalZoneID GetLTMType() { return ThermalZoneID.Inlet1; }

        public override bool IsModelRiptide() { return true; }
    }


    /// <summary>
    /// This is used when no GC could be reached. Everything falls back to the base Identity
    /// behaviour.
    /// </summary>
    public class IdentityUnknown : Identity
    {
        private IdentityUnknown() { }

        internal IdentityUnknown(GCConnectionConfiguration configuration)
            : base(configuration)
        {
            // Model unknown because we cannot connect to GC
            ThisGCType = GCType.MODEL_NONE;
        }
    }

    public class IdentityWorkbench : Identity
    {
        private IdentityWorkbench() { }

        internal IdentityWorkbench(GCConnectionConfiguration configuration)
            : base(configuration)
        {
            // Model specified because we are connectd to Workbench
            ThisGCType = GCType.MODEL_WORKBENCH;
        }

    }
    #endregion

    /// <summary>
    /// This builds on the 7890A profile and overrides model identity, limits, editors and
    /// variable-speed injection rules.
    /// </summary>
    public class Identity6890 : Identity7890A
    {
        internal Identity6890(GCConnectionConfiguration configuration)
            : base(configuration)
        {
            // Provide model so that it doesn't need to be derived from serial number
            ThisGCType = GCType.MODEL_6890;
        }
        // Controllers that support 68XX style vsplit versions in ScheduleGC.cs
        protected virtual string[] ControllersWhichSupportVsi()
        {
            // These are model prefixes matched with StartsWith, so any model string beginning with
            // one of them qualifies. Subclasses extend the lists instead of replacing the matching
            // logic.
            return new string[] { "G2612", "G2912", "G1530", "G4516" };
        }
        protected virtual string[] InjectorsWhichSupportVsi()
        {
            return new string[] { "G2613", "G2913", "G4513" };
        }

        public override bool Is6890() { return true; }

        /// <summary>
        /// A 6890N is recognised only by an application revision starting with "N". A missing
        /// revision gives false.
        /// </summary>
        public override bool Is6890N()
        {
            bool ret = false;
            if ((Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty).StartsWith("N"))
            {
                ret = true;
            }
            return ret;
        }

        public override int NumberOfSignals() { return 2; }

        public override string EditPanelOverride { get { return "Editors_68xx"; } }

        public override string EditPanels
        {
            get
            {
                return "AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n"
       + " , Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv\r\n"
       + " , Agilent.Analytical.GC7890.GCModel.InletEditor, inl\r\n"
       + " , Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col\r\n"
       + " , Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn\r\n"
       + " , Agilent.Analytical.GC7890.GCModel.DetectorEditor, det\r\n"
      + " , Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy\r\n"
      + " , Agilent.Analytical.GC7890.GCModel.RTE68xx, rte\r\n"
      + " , Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig\r\n"
      + " , Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg\r\n"
      + "Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";
            }
        }

        // GC68xx detector there isn't a detector
        public override ThermalZoneID GetLTMType() { return ThermalZoneID.MainOven; }

        /// <summary>
        /// The connection name used in tables and plug names.
        /// This is the "type" name, not the user name.
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public override string ConnectionName(PneumaticConnectionEnum connection)
        {
            // Only aux pressures 3 to 5 get their own names here. The rest use the base names.
            switch (connection)
            {
                // Earlier GC's include Detector 3
                case PneumaticConnectionEnum.AUX_PRESSURE_3:
                    return u18N.AUX_PRESSURE_3;
                // Newer GC's have Aux 3-5
                case PneumaticConnectionEnum.AUX_PRESSURE_4:
                    return u18N.AUX_PRESSURE_4;
                case PneumaticConnectionEnum.AUX_PRESSURE_5:
                    return u18N.AUX_PRESSURE_5;
                default:
                    return base.ConnectionName(connection);
            }
        }
        public override bool CannotChangeMethodDuringRun() { return true; }

        // IsNano used to be in AlsIcon (removed calls to remove dependancy);  
        //  It is called there and in OptionScheduleRow.cs
        public override bool NeedsNanoAdapter(int loc = 0)  // Apparently used upstream
        {
            // Any location other than 1 means the front injector, so 0, negative values and
            // out-of-range values all map to front.
            if (loc != 1)
                loc = 0;

            ALSInjectorInfo inject = loc == 0 ? Configuration?.GCConfiguration?.Fixed?.ALS?.FrontInjector : Configuration?.GCConfiguration?.Fixed?.ALS?.BackInjector;
            if (inject?.Model == null)
                return false;
            // The prefix match ignores case, using the current culture.
            return inject.Model.StartsWith("hp7673", StringComparison.CurrentCultureIgnoreCase)
                || inject.Model.StartsWith("G1513", StringComparison.CurrentCultureIgnoreCase)
                ;
        }

        public override bool HasColumnCompSignals { get { return true; } } // the 7820 and 9000 use 2 other signals for column comp (not counted here)

        public override bool HasDetectorColumnComp { get { return false; } }

        public override int MaxColumns { get { return 2; } }
        public override int MaxOvenRamps { get { return 6; } }
        public override int MaxPersistentRTEs { get { return 25; } }
        public override int MaxVolatileRTEs { get { return 0; } }
        public override string UniqueStorageName { get { return "HP6890GC"; } }

        public override int NumberOfSupportedChannels()
        {
            if (!Utility.CDSSupportsAnalyticConsumables())
                return 0;
            else
                return 1;
        }

        public override bool SupportsConstantFuelFlow() { return false; }
        public override bool SupportsDualInjection() { return Utility.DataSystemSupportsDualInjection(); }
        public override bool SupportsExtendedColumnInfo { get { return true; } }

        public override bool SupportsPretreat { get { return true; } }

        public override bool SupportsSampleOverlap() { return false; }
        public override bool SupportsSignalEventsGC() { return false; }

        /// <summary>
        /// Could still be false even if WSDL features like getExtEditMethod, etc are supported for N/uvo
        /// </summary>
        /// <param name="loc"></param>
        /// <returns></returns>
        public override bool SupportsVariableSpeedInjection(int loc = 0)
        {
            // The base check has to pass first, so an absent ALS or controller never reaches the
            // prefix lists.
            if (!base.SupportsVariableSpeedInjection(loc))  // false if no ALS or ALSController not present
            {
                return false;
            }
            // The location is bounded by NumberOfSignals (2 here, 1 on the 6850). Out-of-range
            // values fall back to the front injector.
            if (loc >= NumberOfSignals() || loc < 0)
                loc = 0;
            ALSInfo alsInfo = Configuration?.GCConfiguration?.Fixed?.ALS;
            if (alsInfo == null) return false;
            ALSControllerInfo controllerInfo = alsInfo.Controller;
            if (controllerInfo == null)
                return false;
            // A controller that is present but has no model name is treated as unsupported.
            string controller = controllerInfo.Present ? controllerInfo.Model : null;
            if (String.IsNullOrEmpty(controller))
                return false;
            bool isControllerSupported = false;
            foreach (string checkController in ControllersWhichSupportVsi())
            {
                if (controller.StartsWith(checkController))
                {
                    isControllerSupported = true;
                    break;
                }
            }
            if (!isControllerSupported)
                return false;

            ALSInjectorInfo inj = loc == 0 ? alsInfo.FrontInjector : alsInfo.BackInjector;
            // The injector at the chosen location must be present and must report a model.
            if ((inj == null) || !(inj.Present)) return false;
            string injModel = inj.Model;
            if (String.IsNullOrEmpty(injModel))
                return false;
            bool isInjectorSupported = false;
            foreach (string checkInjector in InjectorsWhichSupportVsi())
            {
                if (injModel.StartsWith(checkInjector))
                {
                    isInjectorSupported = true;
                    break;
                }
            }
            return isInjectorSupported;
        }

        /// <summary>
        /// Overrides Identity.Supports68xxStyleCPLabels()
        /// Required to add "83xx_" prefix "inj3_..." method change index names for CP Overlap injector method changes.
        /// Mostly applicable if WSDL version is earlier than 9/5/2016
        /// </summary>
        /// <returns></returns>
        public override bool Supports68xxStyleCPLabels() { return true; }
    }

    /// <summary>
    /// This narrows the 6890 profile to a single inlet, detector, column and signal, with vials
    /// numbered from 1. It adds its own controller and injector prefixes for variable-speed
    /// injection.
    /// </summary>
    public class Identity6850 : Identity6890
    {
        internal Identity6850(GCConnectionConfiguration configuration)
            : base(configuration)
        {
            // Provide model so that it doesn't need to be derived from serial number
            ThisGCType = GCType.MODEL_6850;
        }
        protected override string[] ControllersWhichSupportVsi()
        {
            // This replaces the parent list and keeps the 6890 prefixes as well.
            return new string[] { "G2630", "G2612", "G2912", "G1530", "G4516" };
        }
        public override bool GCDoesEZSP { get { return false; } }
        protected override string[] InjectorsWhichSupportVsi()
        {
            return new string[] { "G2613", "G2913", "G2880", "G4513" };
        }

        public override string[] DetectorPositionName { get { return new string[] { u18N.DETECTOR }; } }
        public override string[] InletPositionName { get { return new string[] { u18N.INLET }; } }
        public override string[] InjectorPositionName { get { return new string[] { u18N.INJECTOR }; } }

        /// <summary>
        /// This returns false even though the class derives from the 6890 profile, so 6890-only
        /// branches skip this model.
        /// </summary>
        public override bool Is6890() { return false; }

        public override int MaxColumns { get { return 1; } }
        public override int NumberOfSignals() { return 1; }
        public override int MaxValves { get { return 2; } }

        public override bool SupportsDualInjection() { return false; }
        public override bool SupportsOnlyOneInlet() { return true; }
        public override bool VialsStartAt1() { return true; }
        public override bool SupportsOnlyOneDetector() { return true; }
        public override bool SupportsPretreat { get { return false; } }
        public override string UniqueStorageName { get { return "HP6850GC"; } }

        /// <summary>
        /// Overrides Identity.Supports68xxStyleCPLabels()
        /// Required to add "83xx_" prefix "inj3_..." method change index names for CP Overlap injector method changes.
        /// Mostly applicable if WSDL version is earlier than 9/5/2016
        /// </summary>
        /// <returns></returns>
        public override bool Supports68xxStyleCPLabels() { return true; }
    }
    /// <summary>
    /// These are extensions on the ALS injector info, usable on any tower.
    /// </summary>
    public static class ALSExtensionMethods
    {
        /// <summary>
        /// Sampler prep; happily, so far nobody else does this, so we can do
        /// a direct comparison.
        /// </summary>
        /// <returns></returns>
        public static bool SupportsSamplePrep(this ALSInjectorInfo tower)
        {
            // A null tower counts as having no sample prep.
            if (tower == null) return false;
            // This is a substring match, so "G4513" anywhere in the model name qualifies.
            if (tower.Model.Contains("G4513")) return true;
            return false;
        }
    }
}
