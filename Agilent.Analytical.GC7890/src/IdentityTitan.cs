using System;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Returns GC specific information based on what type of GC we are using.
    /// </summary>
    public class IdentityTitan : Identity
    {
        // This constructor is needed for the designer
        private IdentityTitan() {}

        /// <summary>
        /// Current constructor
        /// </summary>
        internal IdentityTitan(Agilent.Analytical.WS7890.Client.GCConnectionConfiguration configuration) : base(configuration)
        {
            // Set before the feature dictionary is built so that the dictionary is created for
            // this model type.
            ThisGCType = GCType.MODEL_TITAN;

            // Populate the SupportedFeatures
            SupportedFeatures = CreateFeatureDictionary();
        }

        /// <summary>
        /// Checks if the FWSequenceValidation API is supported.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsFWSequenceValidation()
        {
            return true;
        }
        
        public override bool SupportsSSLDirectInject()
        {
            return IsGCFeatureSupported("SSL_DIRECT_INJECT");
        }

        public override bool SupportsSetValveStatus()
        {
            return IsGCFeatureSupported("SET_VALVE_STATUS");
        }

        /// <summary>
        /// Depending on model, this may result in doing nothing or applying an
        /// RTE method when the GC receives the unready signal.
        /// </summary>
        /// <returns>True if pneumatic RTE is supported</returns>
        public override bool SupportsPneumaticRTE()
        {
            return IsGCFeatureSupported("PNEUMATIC_RTE");
        }

        /// <summary>
        /// Checks if the GC reports the SET_IN_SEQUENCE feature.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsSetInSequence()
        {
            return IsGCFeatureSupported("SET_IN_SEQUENCE");
        }

        /// <summary>
        /// Checks if cancelling maintenance and diagnostics is supported.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsCancelMaintenanceAndDiagnostics()
        {
            return true;
        }

        /// <summary>
        /// Checks for oven cool down modes.
        /// </summary>
        public override bool SupportsOvenCoolDownModes { get { return true; } }

        public override bool SupportsQuietMode() { return true; }

        public override bool SupportsFeatureSelection() { return true; }

        public override bool IsTitan() { return true; }

        public override bool SupportedExtendRunWSDL() { return true; }

        public override bool DoesSamplePrepInFirmware
        {
            get { return false; }
        }
        
        public override string EditPanels
        {
            get
            {
                // Each line is "assembly, type, tag" separated by CRLF. A line with an empty
                // assembly name, starting with a comma, is resolved from the assembly named in the
                // entry above it. The order here is the order of the entries.
                return
                    "AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.GasifierEditor, gas\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.SelectorEditor, sel\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.InletEditor, inl\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.DetectorEditor, det\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.RTEMethodControl, rte\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.PerformanceEditor,perf\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg\r\n" +
                    ", Agilent.Analytical.GC7890.GCModel.Backflush, opt\r\n" +       

                    ", Agilent.Analytical.GC7890.GCModel.ReadinessEditor, rdy\r\n" +

                    "Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";
            }
        }

        /// <summary>
        /// Always return true for Titan, since consumables are supported on both models.
        /// </summary>
        public override bool SupportsConsumables
        {
            get { return true; }
        }

        /// <summary>
        /// Always returns true on Titan, since ExtendedColumnInfo is supported on both models.
        /// </summary>
        public override bool SupportsExtendedColumnInfo
        {
            get { return true; }
        }

        /// <summary>
        /// Always returns true on Titan, which supports segmented columns on both models.
        /// </summary>
        public override bool SupportsSegmentedColumns
        {
            get { return true; }
        }

        public override bool SupportsLinerDB
        {
            get { return true; }
        }

        public override bool SupportsPretreat
        {
            get { return false; }
        }

        public override bool SupportsSyringeDB
        {
            get { return true; }
        }        
        
        /// <summary>
        /// On Titan, we do not need to load the correct Acq and Peak method for
        /// ALS methods.
        /// </summary>
        /// <returns></returns>
        public override bool RequiresResetAlsMethod()
        {
            return false;
        }

        /// <summary>
        /// Titan will get the col zone temp labels from FW.
        /// </summary>
        public override bool HasColumnCompSignals 
        {
            get { return true; }
        }

        /// <summary>
        /// Column compensation will use new design.
        /// </summary>
        public override bool UsesNewStyleColumnComp 
        {
            get { return true; }
        }

        /// <summary>
        /// Check if locking columns is supported.
        /// </summary>
        public override bool HasLockableColumns 
        {
            get { return true; }
        }

        /// <summary>
        /// Checks if the reading is BadBCD.
        /// </summary>
        /// <param name="reading">Read-back value of oven equilibration time.</param>
        /// <returns></returns>
        public override bool IsBadBCD(int reading) 
        {
            // A reading equal to Identity.Nan8Bit marks an invalid oven equilibration read-back;
            // every other value is accepted.
            return reading == Identity.Nan8Bit;
        }
       
        /// <summary>
        /// Link heading
        /// </summary>
        /// <returns></returns>
        public override string LinkHeading()
        {
            return u18N.NavLink_8850;
        }

        /// <summary>
        /// Get max rate settable for oven using current oven voltage.
        /// </summary>
        /// <returns></returns>
        public override double MaxOvenTempRateForOvenVoltage()
        {
            // Fixed limit for this model; the oven voltage is not consulted.
            return 400.0;
        }

        /// <summary>
        /// MaxSizeEmfUDC accessor.
        /// </summary>
        public override int MaxSizeEmfUDC
        {
            get { return 64; }
        }

        /// <summary>
        /// Returns type of LTM, which is not applicable here.
        /// </summary>
        /// <returns>The default thermal zone ID.</returns>
        public override Agilent.Analytical.WS7890.Client.ThermalZoneID GetLTMType()
        {
            // No LTM on this model, so the enum's default value is returned.
            return default(Agilent.Analytical.WS7890.Client.ThermalZoneID);
        }

        /// <summary>
        /// Returns max number of columns allowed by GC configuration.
        /// </summary>
        /// <returns>
        /// Max number of columns allowed by GC configuration.
        /// </returns>
        public override int MaxColumns
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Returns Max number of Aux temp supported by product.
        /// </summary>
        public override int MaxThermalAux
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns max number of Valves supported.
        /// </summary>
        public override int MaxValves
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Checks if valve position is allowed in sampling detector configuration.
        /// </summary>
        /// <param name="position">valve position.</param>
        /// <returns>True if position is supported by the config else false.</returns>
        public override bool IsValvePositionAllowed(int position)
        {   // valve positions NONE=0, A=1, B=2, C=3, D=4, E=5, F=6, G=7, H=8, I=9, J=10
            // With MaxValves at 10 this allows NONE (0) and positions 6 through 10, that is F to
            // J; positions 1 to 5 are refused. Changing MaxValves moves this lower bound with it.
            return position == 0 || position >= this.MaxValves - 4;
        }

        /// <summary>
        /// Get the number of channels that this GC model supports.
        /// </summary>
        /// <returns>Number of channels.</returns>
        public override int NumberOfSupportedChannels()
        {
            // This is same as NumberOfAnalyticalResultsChannels until
            // we support other detectors in Titan.
            return Identity.NumberOfAnalyticalResultsChannels;
        }

        #region SupportedFeatures Overrides

        public override bool SupportsConstantFuelFlow()
        {
            return true;
        }

        public override bool SupportsDataSystemContext()
        {
            return true;
        }

        public override bool SupportsRecoverableAlsErrors()
        {
            return true;
        }
        
        public override bool SupportsDualInjection()
        {
            return false;
        }

        public override bool SupportsEMF()
        {
            return true;
        }

        public override bool SupportsFourthDetector()
        {
            return false;
        }

        public override bool SupportsGatherLogs()
        {
            return true;
        }

        public override bool SupportsGetHS()
        {
            return IsGCFeatureSupported("GETHSCONFIG");
        }

        public override bool SupportsSetHS()
        {
            return IsGCFeatureSupported("SETHSCONFIG");
        }

        public override bool SupportsGetMSD()
        {
            return true;
        }

        public override bool SupportsSetMSD()
        {
            return true;
        }

        public override bool SupportsMSVent()
        {
            return true;  
        }

        public override bool VialsStartAt1()
        {
            return true;
        }

        public override bool SupportsOnlyOneInlet()
        {            
            return true;
        }

        public override bool SupportsOnlyOneDetector()
        {
            return true;
        }

        public override bool SupportsOrderedSandwichLayers()
        {
            return true;
        }

        public override bool SupportsSignalEventsGC()
        {
            return true;
        }

        public override bool SupportsSleepWake()
        {
            return true;
        }

        public override bool SupportsSlowOvenOption()
        {
            return false;
        }

        public override bool SupportsSysCommInfo()
        {
            // True only when all four MSD and headspace get/set calls are available; the headspace
            // ones depend on features reported by the GC, so this can change per instrument.
            return this.SupportsGetMSD() && this.SupportsSetMSD() && this.SupportsGetHS() && this.SupportsSetHS();
        }

        public override bool SupportsTargetOffsetInNPDAdjust()
        {
            return true;
        }

        public override bool SupportsSeparateMSDZones()
        {
            return true;
        }

        public override bool SupportsHeliumConservationModule()
        {
            // Any missing part of the configuration chain makes this false rather than throwing.
            return Configuration?.GCConfiguration?.Fixed?.HeliumConservationModule?.ConfiguredForGC == true;
        }

        public override bool SupportsMMIPostRunTotalFlow()
        {
            return false;
        }

        public override bool SupportsPTVPostRunTotalFlow()
        {
            return false;
        }

        public override bool Requires2StartRequestsForValveRun()
        {
            return false;
        }

        public override bool RequiresEventHosting
        {
            get { return true; }
        }
        
        public override int NumberOfSignals()
        {
            // Read from the application configuration on every call; 8 is used when the
            // "NumberOfSignals" setting is absent.
            return Utility.GetConfigSetting<int>("NumberOfSignals", 8);
        }

        public override bool SupportsGetMethodMetadata()
        {
            return true;
        }

        #endregion SupportedFeatures Overrides
        public override string[] DetectorPositionName
        {
            // Single entry, since this model has exactly one detector position.
            get { return new string[] { u18N.DETECTOR }; }
        }

        public override string[] InletPositionName
        {
            // Single entry, since this model has exactly one inlet position.
            get { return new string[] { u18N.INLET }; }
        }

        public override string[] InjectorPositionName
        {
            // Single entry, since this model has exactly one injector position.
            get { return new string[] { u18N.INJECTOR }; }
        }

        public override bool SupportsIntuvoStyleOverlap()
        {
            return true;
        }

        public override bool SupportsIntuvoStyleBarcode()
        {
            return true;
        }

        public override bool SupportsChangePSDGasType()
        {
            return true;
        }

        public override bool SupportsNpdH2OnOffEvent()
        {
            return true;
        }

        public override bool SupportsPreRunFlowTest()
        {
            return true;
        }

        public override bool SupportsPSDReadiness()
        {
            return true;
        }

        public override bool SupportsInletSleepMode()
        {
            return true;
        }

        public override bool SupportsSystemHealthReport()
        {
            return true;
        }

        #region SupportsWSDLAPIs
        /// <summary>
        /// Checks if the BlankRunAnalysis API is supported.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsBlankEvaluation()
        {
            // Supported only when the GC's web service interface is dated 2018-08-03 or later.
            return Utility.IsWSDLFeatureSupported("BlankRunAnalysis", "2018-08-03", WsdlVersionDate);
        }

        /// <summary>
        /// Checks if the ChromatographicAttributes API is supported.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsDetectorEvaluation()
        {
            return Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2018-08-03", WsdlVersionDate);
        }

        /// <summary>
        /// Checks if the ChromatographicAttributes API is supported.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsPeakEvaluation()
        {
            // Peak evaluation needs all three: data system support, an interface dated 2020-10-19
            // or later, and the GC reporting "peak_evaluation". Any one false leaves the result
            // false.
            bool ret = Utility.CDSSupportsPeakEvaluation();
            ret &= Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2020-10-19", WsdlVersionDate);
            ret &= IsGCFeatureSupported("peak_evaluation");
            return ret;
        }

        /// <summary>
        /// Checks if the GC Software version is 2.4 or not
        /// </summary>
        /// <returns></returns>
        public override bool SupportsPeakEvaluation24()
        {
            bool result = false;
            // Matching is by the "2.4." prefix with the trailing dot, so "2.40" or "2.4" without a
            // further part do not match. A missing revision becomes an empty string and gives
            // false.
            if ((Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? string.Empty).StartsWith("2.4."))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Checks if the GC Software version is 2.5 or not
        /// </summary>
        /// <returns></returns>
        public override bool SupportsPeakEvaluation25()
        {
            bool result = false;
            // Same prefix rule as the 2.4 check, for the "2.5." series.
            if ((Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? string.Empty).StartsWith("2.5."))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Checks if the GC supports:
        /// 1. Peak Evaluation using HS signals
        /// and
        /// 2. Method validation mismatch message box (IncompleteSequenceSpecification error checking for HS signals).
        /// Both these features are supported in the same GC software version - 2.7.0 and later.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsPeakEvaluationWithHeadspace()
        {
            bool result = false;
            bool resultCDSSupportsPeakEvaluationWithHeadspace = Utility.CDSSupportsPeakEvaluationWithHeadspace();
            // An absent firmware revision becomes an empty string, which is passed to the
            // conversion; only a -1 result is treated as unknown.
            int gcVersion = Utility.ConvertVersionStringToInt(Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? string.Empty);
            int gcMinimumVersion = Utility.ConvertVersionStringToInt("2.7");
            if (gcVersion == -1 || gcMinimumVersion == -1)
            {
                result = false;
            }
            else
            {
                result = gcVersion >= gcMinimumVersion ? true : false;
            }
            // Both the data system and the GC firmware must support headspace peak evaluation;
            // either one alone is not enough.
            return resultCDSSupportsPeakEvaluationWithHeadspace && result;
        }

        /// <summary>
        /// Checks if the SignalIndexAndEvents API is supported.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsSignalIndexAndEventsWSDL()
        {
            // Needs an interface dated 2020-01-06 or later.
            return Utility.IsWSDLFeatureSupported("SignalIndexAndEvents", "2020-01-06", WsdlVersionDate);
        }

        /// <summary>
        /// Checks if signals can be downloaded to the GC.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsSignalDownloadToGC()
        {
            // Titan would support it all the time since we support only 2.6 and above.
            return true;
        }

        /// <summary>
        /// Checks if the BlankRunFailureActionInStartRequest API is supported.
        /// </summary>
        /// <returns></returns>
        public override bool SupportsBlankRunFailureActionInStartRequest()
        {
            // Needs an interface dated 2020-01-06 or later.
            return Utility.IsWSDLFeatureSupported("BlankRunFailureActionInStartRequest", "2020-01-06", WsdlVersionDate);
        }
        #endregion SupportsWSDLAPIs
        
        public override bool SupportsNewShutdowns()
        {
            return true;
        }

        public override bool SupportsSeptumPurgeFlowDiagnosticSignal()
        {
            return true;
        }

        public override bool SupportsRecoverableErrorsWSDL()
        { 
            // Depends on the GC reporting "SET_RECOVERABLE_ERRORS".
            return this.IsGCFeatureSupported("SET_RECOVERABLE_ERRORS");
        }

        public override bool Supports68xxStyleCPLabels()
        {
            return true;
        }

        public override int MaxOvenRamps
        {
            get
            {
                // With an interface dated 2021-02-22 or later the limit is 32 ramps; older
                // interfaces fall back to the base class limit.
                if (Utility.IsWSDLFeatureSupported("OvenRamps32", "2021-02-22", WsdlVersionDate))
                {
                    return 32;
                }
                return base.MaxOvenRamps;
            }
        }
        public override int MaxPersistentRTEs
        {
            get
            {
                // Default of 50 persistent RTEs, raised to 100 when the interface date reaches
                // 2021-02-22.
                int nMaxPersistentRTEs = 50;
                if (Utility.IsWSDLFeatureSupported("PersistentRTE100", "2021-02-22", WsdlVersionDate))
                {
                    nMaxPersistentRTEs = 100;
                }
                return nMaxPersistentRTEs;
            }
        }

        public override int MaxVolatileRTEs
        {
            // No volatile RTEs are allowed on this model.
            get { return 0; }
        }
        
        public override int EmfLogChunkSize
        {
            // Taken from the base class helper rather than fixed for this model.
            get { return GetEmfLogChunkSize(); }
        }

        public override bool SupportsNexusStyleMethodChangesDuringRun()
        {
            // Depends on the GC reporting "method_changes_during_run".
            return this.IsGCFeatureSupported("method_changes_during_run");
        }

        /// <summary>
        /// The PTV Total Flow signal is set with "Titan" GCs.
        /// </summary>
        public override bool SupportsPPTotalFlow()
        {
            return true;
        }

        /// <summary>
        /// The COC Total Flow signal is supported on Titan GCs.
        /// </summary>
        public override bool SupportsCOCTotalFlow()
        {
            return true;
        }

        public override bool SupportsTCDBypassEvents()
        {
            return true;
        }

        /// <summary>
        /// The GC will accept segments fraction of <0.01.
        /// </summary>
        public override bool SupportsShortColumnSegments()
        {
            // Depends on the GC reporting "SHORT_COLUMN_SEGMENT".
            return this.IsGCFeatureSupported("SHORT_COLUMN_SEGMENT");
        }

        public override bool SupportsResetALS()
        {
            // Needs an interface dated 2025-07-24 or later.
            return Utility.IsWSDLFeatureSupported("ResetALS", "2025-07-24", WsdlVersionDate);
        }

        public override bool SupportsValidateSequence()
        {
            // Needs an interface dated 2024-10-01 or later.
            return Utility.IsWSDLFeatureSupported("ValidateSequence", "2024-10-01", WsdlVersionDate);
        }

        public override bool SupportsDisableH2Sensor()
        {
            // These checks pass an empty feature name, so only the interface date decides the
            // answer.
            return Utility.IsWSDLFeatureSupported("", "2023-11-16", WsdlVersionDate);
        }

        public override bool Supports3rdPartyCryo
        {
            get { return Utility.IsWSDLFeatureSupported("", "2024-07-15", WsdlVersionDate); }
        }

        public override bool SupportsEncryptedCommunications()
        {
            // Firmware whose application version starts with "2.9." is refused even when the
            // feature is reported; an unknown version counts as supported here and is decided by
            // the feature check alone.
            bool supports = !(Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? string.Empty).StartsWith("2.9.");
            // Both checks run before combining, so the feature lookup happens even when the
            // version already rules it out.
            bool supportsCheckLicFound = IsGCFeatureSupported("encrypted_wsdl_communication");
            bool encryptedCommunicationsSupported = supports && supportsCheckLicFound;
            return encryptedCommunicationsSupported;
        }

        public override bool SupportsSetProxyURL()
        {
            return IsGCFeatureSupported("SETPROXYURL");
        }

        public override bool SupportsHeConsModuleVariableConfig()
        {
            return Utility.IsWSDLFeatureSupported("", "2023-03-03", WsdlVersionDate);
        }
        public override bool SupportsGetManufacturingDateString()
        {
            return Utility.IsWSDLFeatureSupported("", "2023-03-03", WsdlVersionDate);
        }
        public override bool SupportsReferenceChromatogramName()
        {
            return Utility.IsWSDLFeatureSupported("", "2023-03-03", WsdlVersionDate);
        }
        public override bool SupportsHeadspaceCheckoutSample()
        {
            return Utility.IsWSDLFeatureSupported("", "2022-09-08", WsdlVersionDate);
        }
        public override bool SupportsTimedIntegrationEventNegativePeak()
        {
            return Utility.IsWSDLFeatureSupported("", "2022-09-08", WsdlVersionDate);
        }
        public override bool SupportsDoublePEBaselineLimits()
        {
            return Utility.IsWSDLFeatureSupported("", "2022-09-08", WsdlVersionDate);
        }
        public override bool SupportsThermalZoneFrontBackTransferLinesAndOtherZone()
        {
            return Utility.IsWSDLFeatureSupported("", "2022-03-21", WsdlVersionDate);
        }
        public override bool SupportsInletInfoSampler()
        {
            return Utility.IsWSDLFeatureSupported("", "2022-03-21", WsdlVersionDate);
        }
        public override bool SupportsInletMethodTransferLineTemp()
        {
            return Utility.IsWSDLFeatureSupported("", "2022-03-21", WsdlVersionDate);
        }

        public override bool SupportsMethodGCOtherColumnZoneTemp()
        {
            return Utility.IsWSDLFeatureSupported("", "2022-03-21", WsdlVersionDate);
        }

        public override bool SupportsHeadspaceSignalSourceID()
        {
            return Utility.IsWSDLFeatureSupported("", "2020-10-22", WsdlVersionDate);
        }
        public override bool SupportsHeadspaceMethod()
        {
            return Utility.IsWSDLFeatureSupported("", "2020-10-22", WsdlVersionDate);
        }

        public override bool SupportsThermalZoneMSDTransferLine()
        {
            return Utility.IsWSDLFeatureSupported("", "2019-01-09", WsdlVersionDate);
        }
        public override bool SupportsHeConsControlledInletAndChannelType()
        {
            return Utility.IsWSDLFeatureSupported("", "2019-01-09", WsdlVersionDate);
        }
        public override bool SupportsMSDReadiness()
        {
            return Utility.IsWSDLFeatureSupported("", "2019-01-09", WsdlVersionDate);
        }
        public override bool SupportsPSDMethodReadinessTotalFlowAndMode()
        {
            return Utility.IsWSDLFeatureSupported("", "2019-01-09", WsdlVersionDate);
        }
        public override bool SupportsFPDFilters()
        {
            return Utility.IsWSDLFeatureSupported("", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsExtraPCMAndPSD()
        {
            return true;
        }

    }
}
