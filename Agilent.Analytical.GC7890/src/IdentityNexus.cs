/*
 * Describes what two instrument models can do, as two Identity subclasses that each answer a long
 * list of capability queries by overriding base members. Each internal constructor passes the
 * connection configuration to the Identity base constructor, sets ThisGCType and fills
 * SupportedFeatures from CreateFeatureDictionary. The answers come from four sources: fixed
 * constants, firmware feature flags checked through IsGCFeatureSupported, interface-version checks
 * that pass WsdlVersionDate to Utility.IsWSDLFeatureSupported, and fields under
 * Configuration.GCConfiguration.Fixed. Some members combine two of these sources. Nothing is
 * cached in this file, so each query is worked out again on every call.
 */
using System;
using System.Configuration;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Capability profile for the instrument type tagged MODEL_NEXUS_E. Many of its overrides
    /// repeat those of IdentityNexusA word for word, so a change to a shared capability usually has
    /// to be made in both classes.
    /// </summary>
    public class IdentityNexusE : Identity
    {
        /// <summary>
        /// Being private, this parameterless constructor can only be called from inside the class,
        /// so code elsewhere must use the internal constructor and supply a configuration.
        /// </summary>
        private IdentityNexusE() : base() { }

        /// <summary>
        /// Use this if get Nexus series needed.
        /// Useful for profiling and switching on feature availability.
        /// </summary>
        internal IdentityNexusE(GCConnectionConfiguration configuration) : base(configuration)
        { 
            // The base constructor has already run with the configuration by this point.
            // SupportedFeatures is assigned only here, and nothing else in this class reassigns
            // it.
            ThisGCType = GCType.MODEL_NEXUS_E;
            SupportedFeatures = CreateFeatureDictionary();         
        }

        public override bool IsNexusE()
        {
            return true;
        }

        public override bool SupportsFWSequenceValidation()
        {
            return true;
        }

        public override bool SupportsSetValveStatus()
        {
            // The answer depends on the firmware flag named by
            // GC_FEATURES.SET_VALVE_STATUS.ToString(). Enum.ToString yields the member's name, so
            // renaming that enum member changes the key that is looked up, and the same holds for
            // every GC_FEATURES check in this file.
            return IsGCFeatureSupported(GC_FEATURES.SET_VALVE_STATUS.ToString());
        }

        public override bool SupportsPneumaticRTE()
        {
            return IsGCFeatureSupported(GC_FEATURES.PNEUMATIC_RTE.ToString());
        }

        public override bool SupportsSetInSequence()
        {
            return IsGCFeatureSupported(GC_FEATURES.SET_IN_SEQUENCE.ToString());
        }

        public override bool SupportsCancelMaintenanceAndDiagnostics()
        {
            return true;
        }

        public override bool SupportedExtendRunWSDL()
        {
            return true;
        }

        /// <summary>
        /// Fixed to false for this model, whereas IdentityNexusA asks the FEATURES_SELECTION
        /// firmware flag.
        /// </summary>
        public override bool SupportsFeatureSelection()
        {
            return false;
        }

        public override string ConnectionName(PneumaticConnectionEnum connection)
        {
            // Only the third and fourth detector connections are renamed, to the localized
            // u18N.AUX_DETECTOR_1 and AUX_DETECTOR_2 texts. For example, THIRD_DETECTOR yields
            // AUX_DETECTOR_1, while every other connection value, front and back included, takes
            // the default branch and gets the base class name.
            switch (connection)
            {
                case PneumaticConnectionEnum.THIRD_DETECTOR: return u18N.AUX_DETECTOR_1;
                case PneumaticConnectionEnum.FOURTH_DETECTOR: return u18N.AUX_DETECTOR_2;
                default: return base.ConnectionName(connection);
            }
        }

        /// <summary>
        /// Holds one entry per editor panel, with entries separated by CRLF and each entry split by
        /// commas into an assembly file, a type name and a short key such as inj or cal. Of the 16
        /// entries, only the first and last name an assembly; the others begin with a comma, and
        /// the last has no trailing CRLF, so any parser must accept both forms. The text matches
        /// IdentityNexusA's list exactly.
        /// </summary>
        public override string EditPanels
        {
            get {
            return
"AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n"+
", Agilent.Analytical.GC7890.GCModel.GasifierEditor, gas\r\n"+
", Agilent.Analytical.GC7890.GCModel.SelectorEditor, sel\r\n"+
", Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv\r\n"+
", Agilent.Analytical.GC7890.GCModel.InletEditor, inl\r\n"+
", Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col\r\n"+
", Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn\r\n"+
", Agilent.Analytical.GC7890.GCModel.DetectorEditor, det\r\n"+
", Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy\r\n"+
", Agilent.Analytical.GC7890.GCModel.RTEMethodControl, rte\r\n"+
", Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig\r\n" +
", Agilent.Analytical.GC7890.GCModel.PerformanceEditor,perf\r\n" +
", Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg\r\n"+
", Agilent.Analytical.GC7890.GCModel.Backflush, opt\r\n" +
", Agilent.Analytical.GC7890.GCModel.ReadinessEditor, rdy\r\n" +
"Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";
}
        }//editpanels

        public override bool GCDoesEZSP
        {
            get
            {
                return false;
            }
        }

        public override bool RequiresResetAlsMethod()
        {
            return false;
        }

        /// <summary>
        /// Only a reading exactly equal to Nan8Bit counts as bad. Every other integer, negative
        /// values included, is reported as good.
        /// </summary>
        public override bool IsBadBCD(int reading)
        {
            return reading == Nan8Bit;
        }

        /// <summary>
        /// Rejects exactly positions 3, 4 and 5. For example, 2 gives true (2 &lt; 3), 4 gives
        /// false (neither test holds) and 6 gives true (6 &gt; 5). Zero and negative numbers also
        /// pass, because they meet the first test.
        /// </summary>
        public override bool IsValvePositionAllowed(int position)
        {
            return ((position < 3) ||
                (position > 5));
        }

        public override bool HasColumnCompSignals
        {
            get
            {
                return true;
            }
        }

        public override bool UsesNewStyleColumnComp
        {
            get
            {
                return true;
            }
        }

        public override string LinkHeading()
        {
            return u18N.NavLink_8860;
        }

        /// <summary>
        /// Returns the constant 120 for this model, independent of configuration, firmware flags or
        /// WsdlVersionDate.
        /// </summary>
        public override double MaxOvenTempRateForOvenVoltage() 
        {
            return 120;
        } 

        public override int MaxValves 
        {
            get {  return 10; } 
        }

        public override int MaxSizeEmfUDC
        {
            get { return 64; }
        }
        /// <summary>
        /// Takes the channel count from the static Identity.NumberOfAnalyticalResultsChannels, so
        /// this class and IdentityNexusA change together whenever that constant changes.
        /// </summary>
        public override int NumberOfSupportedChannels()
        {
            return Identity.NumberOfAnalyticalResultsChannels;
        }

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

        public override bool SupportsExtendedColumnInfo
        {
            get { return true; }
        }

        public override bool SupportsSegmentedColumns
        {
            get { return true; }
        }

        public override bool SupportsEMF()
        {
            return true;
        }

        /// <summary>
        /// The result is whatever Utility.IsWSDLFeatureSupported returns for the name GatherLogs,
        /// the threshold string given here and the instrument's WsdlVersionDate. Neither the
        /// firmware feature dictionary nor the configuration is consulted.
        /// </summary>
        public override bool SupportsGatherLogs()
        {
            return Utility.IsWSDLFeatureSupported("GatherLogs", "2017-02-01", WsdlVersionDate);
        }

        public override bool SupportsGetHS()
        {
            return IsGCFeatureSupported(GC_FEATURES.GETHSCONFIG.ToString());
        }

        /// <summary>
        /// Fixed to false here, while IdentityNexusA derives this answer from the SAMPLE_PREP
        /// firmware flag.
        /// </summary>
        public override bool SupportsPretreat
        {
            get
            {
                return false;
            }
        }

        public override bool SupportsSetHS()
        {
            return IsGCFeatureSupported(GC_FEATURES.SETHSCONFIG.ToString());
        }

        public override bool SupportsGetMSD()
        {
            return IsGCFeatureSupported(GC_FEATURES.GETMSDCONFIG.ToString());
        }

        public override bool SupportsSetMSD()
        {
            return IsGCFeatureSupported(GC_FEATURES.SETMSDCONFIG.ToString());
        }

        public override bool SupportsMSVent()
        {
            return true;
        }

        public override bool SupportsSeparateMSDZones()
        {
            return true;
        }

        public override bool SupportsOnlyOneInlet()
        {
            return false;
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

        public override bool SupportsSysCommInfo()
        {
            // True only when all four configuration get/set checks pass. && stops at the first
            // false, so when SupportsGetMSD() is false, for example, the other three flags are
            // never looked up.
            return SupportsGetMSD() && SupportsSetMSD() && SupportsGetHS() && SupportsSetHS();
        }

        public override bool SupportsTargetOffsetInNPDAdjust()
        {
            return true;
        }

        public override bool SupportsHeliumConservationModule()
        {
            // Each ?. step yields null when its object is missing, and ?? turns that null into
            // false. A missing Configuration, GCConfiguration, Fixed section or
            // HeliumConservationModule entry therefore reads as unsupported; otherwise
            // ConfiguredForGC decides.
            return Configuration?.GCConfiguration?.Fixed?.HeliumConservationModule?.ConfiguredForGC ?? false;
        }

        public override bool Requires2StartRequestsForValveRun()
        {
            return false;
        }

        public override bool RequiresEventHosting
        {
            get
            {
                return true;
            }
        }

        public override bool SupportsGetMethodMetadata()
        {
            return true;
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

        /// <summary>
        /// Fixed to false for this model; IdentityNexusA returns true.
        /// </summary>
        public override bool SupportsPreRunFlowTest()
        {
            return false;
        }

        public override bool SupportsInletSleepMode()
        {
            return true;
        }

        public override bool SupportsSystemHealthReport()
        {
            return true;
        }

        /// <summary>
        /// Fixed to false here; IdentityNexusA returns true.
        /// </summary>
        public override bool SupportsSlowOvenOption()
        {
            return false;
        }
        
        public override bool SupportsBlankEvaluation()
        {
            return Utility.IsWSDLFeatureSupported("BlankRunAnalysis", "2018-08-03", WsdlVersionDate);
        }

        public override bool SupportsDetectorEvaluation()
        {
            return Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2018-08-03", WsdlVersionDate);
        }

        public override bool SupportsGasifier()
        {
            // Two conditions must hold: the interface-version check for Gasifier and the
            // ConfiguredForGC flag in the fixed configuration. The version check runs first, and
            // && skips the configuration read when it fails. A broken configuration chain counts
            // as false through ??.
            return Utility.IsWSDLFeatureSupported("Gasifier", "2020-01-06", WsdlVersionDate) 
                && (Configuration?.GCConfiguration?.Fixed?.Gasifier?.ConfiguredForGC ?? false);
        }

        public override bool SupportsSelector()
        {
            // Uses the same two-part rule as SupportsGasifier, with the Selector feature name and
            // the Selector configuration entry.
            return Utility.IsWSDLFeatureSupported("Selector", "2020-07-24", WsdlVersionDate)
                && (Configuration?.GCConfiguration?.Fixed?.Selector?.ConfiguredForGC ?? false);
        }

        public override  bool SupportsSignalIndexAndEventsWSDL()
        {
            return Utility.IsWSDLFeatureSupported("SignalIndexAndEvents", "2020-01-06", WsdlVersionDate);
        }

        public override bool SupportsSignalDownloadToGC()
        {
            return true;
        }

        public override bool SupportsBlankRunFailureActionInStartRequest()
        {
            return Utility.IsWSDLFeatureSupported("BlankRunFailureActionInStartRequest", "2020-01-06", WsdlVersionDate);
        }

        public override bool SupportsNewShutdowns()
        {
            return true;
        }

        public override bool SupportsSeptumPurgeFlowDiagnosticSignal()
        {
            return true;
        }
	
	/// <summary>
	/// Reports Not_Installed on every call, independent of configuration.
	/// </summary>
	public override ThermalZoneID GetLTMType()
        {
            return ThermalZoneID.Not_Installed;
        }

        public override bool SupportsRecoverableErrorsWSDL()
        {
            return IsGCFeatureSupported(GC_FEATURES.SET_RECOVERABLE_ERRORS.ToString());
        }

        public override bool Supports68xxStyleCPLabels()
        {
            return true;
        }

        public override int MaxOvenRamps
        {
            get
            {
                // Uses 32 when the OvenRamps32 interface check passes and otherwise falls back to
                // base.MaxOvenRamps. The limit can therefore change when WsdlVersionDate changes,
                // with no edit to this class.
                int Ramps = (Utility.IsWSDLFeatureSupported("OvenRamps32", "2021-02-22", WsdlVersionDate)) ? 32 : base.MaxOvenRamps;
                return Ramps;
            }
        }

        public override int MaxPersistentRTEs
        {
            get
            {
                // Starts at 50 and becomes 100 only when the PersistentRTE100 check passes; no
                // other value is possible.
                int Persistent = 50;

                if(Utility.IsWSDLFeatureSupported("PersistentRTE100", "2021-02-22", WsdlVersionDate))
                {
                    Persistent = 100;
                }
                
                return Persistent;
            }
        }

        public override int MaxVolatileRTEs
        {
            // Fixed at zero for this model, while the persistent limit above is either 50 or 100.
            get { return 0; }
        }

        public override int EmfLogChunkSize
        {
            // Delegates to GetEmfLogChunkSize on every read; no value is stored in this class.
            get { return GetEmfLogChunkSize(); }
        }

        public override bool SupportsNexusStyleMethodChangesDuringRun()
        {
            // Unlike the neighbouring checks, the key here is a string literal rather than a
            // GC_FEATURES member. A misspelling or a renamed key elsewhere is therefore not caught
            // by the compiler.
            return IsGCFeatureSupported("method_changes_during_run");
        }

        public override bool SupportsPPTotalFlow()
        {
            return true;
        }

        public override bool SupportsCOCTotalFlow()
        {
            return true;
        }

        public override bool SupportsTCDBypassEvents()
        {
            return true;
        }

        public override bool SupportsShortColumnSegments()
        {
            return IsGCFeatureSupported(GC_FEATURES.SHORT_COLUMN_SEGMENT.ToString());
        }

        public override bool SupportsResetALS()
        {
            return Utility.IsWSDLFeatureSupported("ResetALS", "2025-07-24", WsdlVersionDate);
        }

        public override bool SupportsValidateSequence()
        {
            return Utility.IsWSDLFeatureSupported("ValidateSequence", "2024-10-01", WsdlVersionDate);
        }

    public override bool SupportsDisableH2Sensor()
        {
            // Depends only on Utility.IsWSDLFeatureSupported and WsdlVersionDate; neither
            // configuration nor firmware flags are read.
            return Utility.IsWSDLFeatureSupported("", "2023-11-16", WsdlVersionDate);
        }

        public override bool Supports3rdPartyCryo
        {
            get { return Utility.IsWSDLFeatureSupported("", "2024-07-15", WsdlVersionDate); }
        }

        public override bool SupportsEncryptedCommunications()
        {
            // Returns false for any firmware application revision that begins with "2.9.",
            // whatever the feature flag says. For example, "2.9.3" gives false. "3.0.1", or a
            // missing revision read as String.Empty, goes on to the encrypted_wsdl_communication
            // flag, which then decides.
            return !(this.Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty).StartsWith("2.9.")
                && IsGCFeatureSupported(GC_FEATURES.encrypted_wsdl_communication.ToString());
        }

        public override bool SupportsSetProxyURL()
        {
            return IsGCFeatureSupported(GC_FEATURES.SETPROXYURL.ToString());
        }

        public override bool SupportsHeConsModuleVariableConfig()
        {
            return Utility.IsWSDLFeatureSupported("", "2023-03-03", WsdlVersionDate);
        }

        public override bool SupportsGetManufacturingDateString()
        {
            return Utility.IsWSDLFeatureSupported("", "2023-03-03", WsdlVersionDate);
        }

        /// <summary>
        /// The overrides from here to SupportsFPDFilters share one shape: a single
        /// interface-version check against WsdlVersionDate, with no firmware flag or configuration
        /// involved.
        /// </summary>
        public override bool SupportsHeadspaceCheckoutSample()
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
            return Utility.IsWSDLFeatureSupported("HeadspaceSignalSourceID", "2020-10-22", WsdlVersionDate);
        }

        public override bool SupportsHeadspaceMethod()
        {
            return Utility.IsWSDLFeatureSupported("HeadspaceMethod", "2020-10-22", WsdlVersionDate);
        }

        public override bool SupportsThermalZoneMSDTransferLine()
        {
            return Utility.IsWSDLFeatureSupported("ThermalZoneMSDTransferLine", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsHeConsControlledInletAndChannelType()
        {
            return Utility.IsWSDLFeatureSupported("HeConsControlledInletAndChannelType", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsMSDReadiness()
        {
            return Utility.IsWSDLFeatureSupported("MSDReadiness", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsPSDMethodReadinessTotalFlowAndMode()
        {
            return Utility.IsWSDLFeatureSupported("PSDMethodReadinessTotalFlowAndMode", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsFPDFilters()
        {
            return Utility.IsWSDLFeatureSupported("FPDFilters", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsExtraPCMAndPSD()
        {
            // Fixed to true, as in IdentityNexusA.
            return true;
        }
    }//Identity 78xx Nexus E
    
    /// <summary>
    /// Capability profile for the MODEL_NEXUS_A instrument type. Beyond the overrides it shares
    /// with IdentityNexusE, it adds sample-prep, liner and syringe database flags, a
    /// fourth-detector check, a configurable signal count and a set of peak-evaluation checks that
    /// read the firmware revision string.
    /// </summary>
    public class IdentityNexusA : Identity
    {
        private IdentityNexusA() : base() { }

        /// <summary>
        /// Use this if get Nexus series needed.
        /// Useful for profiling and switching on feature availability.
        /// </summary>
        internal IdentityNexusA(GCConnectionConfiguration configuration) : base(configuration)
        { 
            // As in IdentityNexusE, the base constructor receives the configuration before this
            // body runs; the two constructors differ only in the GCType value assigned.
            ThisGCType = GCType.MODEL_NEXUS_A;
            SupportedFeatures = CreateFeatureDictionary();    
        } 

        public override bool SupportsFWSequenceValidation()
        {
            return true;
        }


        public override bool SupportsSSLDirectInject()
        {
            // The answer is the SSL_DIRECT_INJECT firmware flag; IdentityNexusE does not override
            // this member.
            return IsGCFeatureSupported(GC_FEATURES.SSL_DIRECT_INJECT.ToString());
        }

        public override bool SupportsSetValveStatus()
        {
            return IsGCFeatureSupported(GC_FEATURES.SET_VALVE_STATUS.ToString());
        }

        public override bool SupportsPneumaticRTE()
        {
            return IsGCFeatureSupported(GC_FEATURES.PNEUMATIC_RTE.ToString());
        }
        
        public override bool SupportsSetInSequence()
        {
            return IsGCFeatureSupported(GC_FEATURES.SET_IN_SEQUENCE.ToString());
        }

        public override bool SupportsCancelMaintenanceAndDiagnostics()
        {
            return true;
        }

        public override bool SupportsFeatureSelection()
        {
            // Asks the firmware flag, where IdentityNexusE answers a fixed false.
            return IsGCFeatureSupported(GC_FEATURES.FEATURES_SELECTION.ToString());
        }

        public override bool IsNexusA()
        {
            return true;
        }

        public override bool SupportedExtendRunWSDL()
        {
            return true;
        }

        public override string ConnectionName(PneumaticConnectionEnum connection)
        {
            switch (connection)
            {
                // Uses the same mapping as IdentityNexusE: only the third and fourth detectors get
                // auxiliary names, and every other connection goes to the base class.
                case PneumaticConnectionEnum.THIRD_DETECTOR: return u18N.AUX_DETECTOR_1;
                case PneumaticConnectionEnum.FOURTH_DETECTOR: return u18N.AUX_DETECTOR_2;
                default: return base.ConnectionName(connection);
            }
        }

        public override bool DoesSamplePrepInFirmware
        {
            get
            {
                // Reads the same SAMPLE_PREP flag as SupportsPretreat, so the two answers always
                // agree for this model; editing one check without the other would make them
                // diverge.
                return IsGCFeatureSupported(GC_FEATURES.SAMPLE_PREP.ToString());
            }
        }

        public override string EditPanels
        {
            get
            {
            // Uses the same 16-entry, CRLF-separated panel list as IdentityNexusE, character for
            // character.
            return
"AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n"+
", Agilent.Analytical.GC7890.GCModel.GasifierEditor, gas\r\n" + 
", Agilent.Analytical.GC7890.GCModel.SelectorEditor, sel\r\n" + 
", Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv\r\n"+
", Agilent.Analytical.GC7890.GCModel.InletEditor, inl\r\n"+
", Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col\r\n"+
", Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn\r\n"+
", Agilent.Analytical.GC7890.GCModel.DetectorEditor, det\r\n"+
", Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy\r\n"+
", Agilent.Analytical.GC7890.GCModel.RTEMethodControl, rte\r\n"+
", Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig\r\n" +
", Agilent.Analytical.GC7890.GCModel.PerformanceEditor,perf\r\n" +
", Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg\r\n"+
", Agilent.Analytical.GC7890.GCModel.Backflush, opt\r\n" +
", Agilent.Analytical.GC7890.GCModel.ReadinessEditor, rdy\r\n" +
"Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";
}
        }// Edit panels

        public override bool SupportsConsumables
        {
            get
            {
                return true;
            }
        }

        public override bool SupportsExtendedColumnInfo
        {
            get { return true; }
        }

        public override bool SupportsSegmentedColumns
        {
            get { return true; }
        }

        public override bool SupportsLinerDB
        {
            get
            {
                // Driven by the LINER_INFO firmware flag, while SupportsSyringeDB below reads
                // SYRINGE_INFO; the two are independent.
                return IsGCFeatureSupported(GC_FEATURES.LINER_INFO.ToString());
            }
        }

        public override bool SupportsPretreat
        {
            get
            {
                return IsGCFeatureSupported(GC_FEATURES.SAMPLE_PREP.ToString());
            }
        }

        public override bool SupportsSyringeDB
        {
            get
            {
                return IsGCFeatureSupported(GC_FEATURES.SYRINGE_INFO.ToString());
            }
        }

        public override bool RequiresResetAlsMethod()
        {
            return false;
        }

        public override bool HasColumnCompSignals
        {
            get 
            {
                return true;
            }
        }

        public override bool UsesNewStyleColumnComp
        {
            get 
            {
                return true;
            }
        }

        /// <summary>
        /// Fixed to true; IdentityNexusE does not override this member.
        /// </summary>
        public override bool HasLockableColumns
        {
            get
            {
                return true;
            }
        }

        public override bool IsBadBCD(int reading)
        {
            return reading == Nan8Bit;
        }

        public override string LinkHeading()
        {
            // The only difference from IdentityNexusE's heading is the localized resource
            // returned.
            return u18N.NavLink_8890;
        }

        public override double MaxOvenTempRateForOvenVoltage()    
        {
            return 120;
        }        

        public override int MaxSizeEmfUDC
        {
            get { return 64; }
        }

        public override int MaxValves
        {
            get { return 10; } 
        }

        public override int NumberOfSupportedChannels()
        {
            return Identity.NumberOfAnalyticalResultsChannels;
        }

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

        public override bool SupportsDualInjection ()
        {
            // Depends on the data system rather than the instrument:
            // Utility.DataSystemSupportsDualInjection takes no instrument data, so configuration,
            // flags and WsdlVersionDate are all ignored.
            return Utility.DataSystemSupportsDualInjection();
        }

        public override bool SupportsEMF()
        {
            return true;
        }

        public override bool SupportsFourthDetector() 
        { 
            // DetectorPositionName below always lists four positions, whether or not this check
            // passes.
            return Utility.IsWSDLFeatureSupported("FourthDetector", "2017-06-27", WsdlVersionDate);
        }

        public override bool SupportsGatherLogs()
        {
            return Utility.IsWSDLFeatureSupported("GatherLogs", "2017-02-01", WsdlVersionDate);
        }

        public override bool SupportsGetHS()
        {
            return IsGCFeatureSupported(GC_FEATURES.GETHSCONFIG.ToString());
        }

        public override bool SupportsSetHS()
        {
            return IsGCFeatureSupported(GC_FEATURES.SETHSCONFIG.ToString());
        }

        public override bool SupportsGetMSD()
        {
            return IsGCFeatureSupported(GC_FEATURES.GETMSDCONFIG.ToString());
        }

        public override bool SupportsSetMSD()
        {
            return IsGCFeatureSupported(GC_FEATURES.SETMSDCONFIG.ToString());
        }

        public override bool SupportsMSVent()
        {
            return true;
        }

        public override bool SupportsOnlyOneInlet()
        {
            return false;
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
            return true;
        }

        public override bool SupportsSysCommInfo()
        {
            // Same all-four rule as in IdentityNexusE; evaluation stops at the first false flag.
            return SupportsGetMSD() && SupportsSetMSD() && SupportsGetHS() && SupportsSetHS();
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
            // Any missing link in the configuration chain yields false through ??; otherwise
            // ConfiguredForGC decides.
            return Configuration?.GCConfiguration?.Fixed?.HeliumConservationModule?.ConfiguredForGC ?? false;
        }

        public override bool SupportsMMIPostRunTotalFlow()
        {
            return true;
        }

        public override bool SupportsPTVPostRunTotalFlow()
        {
            return true;
        }

        public override bool Requires2StartRequestsForValveRun()
        {
            return false;
        }

        public override bool RequiresEventHosting
        {
            get
            {
                return true;
            }
        }

        public override int NumberOfSignals()
        {
            // The count comes from Utility.GetConfigSetting with the key NumberOfSignals and 8 as
            // its second argument, not from the instrument or its firmware.
            return Utility.GetConfigSetting<int>("NumberOfSignals", 8);
        }

        public override bool SupportsGetMethodMetadata()
        {
            return true;
        }

        public override string[] DetectorPositionName
        {
            get
            {
                // A new array is built on each read, so a caller that edits the returned array
                // does not change what the next caller gets. The order is front, back, auxiliary
                // 1, auxiliary 2.
                return new string[] { u18N.FRONT_DETECTOR, u18N.BACK_DETECTOR, u18N.AUX_DETECTOR_1, u18N.AUX_DETECTOR_2 };
            }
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
            // Returns true here; IdentityNexusE returns false.
            return true;
        }

        public override bool SupportsPSDReadiness()
        {
            return Utility.IsWSDLFeatureSupported("PSDReadiness", "2018-08-03", WsdlVersionDate);
        }

        public override bool SupportsInletSleepMode()
        {
            return true;
        }

        public override bool SupportsSystemHealthReport()
        {
            return true;
        }

        public override bool SupportsBlankEvaluation()
        {
            return Utility.IsWSDLFeatureSupported("BlankRunAnalysis", "2018-08-03", WsdlVersionDate);
        }

        public override bool SupportsDetectorEvaluation()
        {
            return Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2018-08-03", WsdlVersionDate);
        }

        public override bool SupportsPeakEvaluation()
        {
            // All three inputs are computed into locals before the &&, so every check runs on each
            // call, even when an earlier one is false. The result needs CDS, the interface-version
            // check and the peak_evaluation firmware flag to all be true.
            bool CDS = Utility.CDSSupportsPeakEvaluation();
            bool WSDL = Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2020-10-19", WsdlVersionDate);
            bool GCFW  = IsGCFeatureSupported(GC_FEATURES.peak_evaluation.ToString());

            return CDS && WSDL && GCFW;
        }

        public override bool SupportsPeakEvaluation24()
        {
            // Works as a pure prefix test on the firmware application revision. "2.4.0" gives
            // true, while "2.40.1" gives false because its fourth character is 0, not a dot. A
            // missing revision becomes String.Empty and gives false.
            bool Support = false;
            // this assumes all 2.4 builds pass this check, prefix startswith("2.4.")        
            if ((this.Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty).StartsWith("2.4."))
            {
                Support = true;   
            }
            return Support;
        }

        public override bool SupportsPeakEvaluation25()
        {
            // Uses the same prefix rule with "2.5.". No revision can start with both prefixes, so
            // at most one of the 2.4 and 2.5 checks returns true.
            bool Support = false;
            // this assumes all 2.5 builds pass this check, prefix startswith("2.5.")        
            if ((this.Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty).StartsWith("2.5."))
            {
                Support = true;   
            }
            return Support;
        }

        public override bool SupportsPeakEvaluationWithHeadspace()
        {
            bool Support = false;
            // The data-system check is made first and on every call, even when the version test
            // later fails.
            bool CDS = Utility.CDSSupportsPeakEvaluationWithHeadspace();

            // Both the firmware revision and the literal "2.7" go through
            // ConvertVersionStringToInt, so they are compared on the same integer scale. A missing
            // revision is passed as String.Empty.
            int gcApplicationVersion = Utility.ConvertVersionStringToInt((this.Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty));
            int compareToVersion = Utility.ConvertVersionStringToInt("2.7");
            
            // A -1 from either conversion is handled as a failure and forces false, so a revision
            // that cannot be converted never counts as new enough.
            if (gcApplicationVersion == -1 || compareToVersion == -1)
            {
                Support = false;
            }
            else if (gcApplicationVersion >= compareToVersion)
            {
                // Reached only when neither value is -1 and the revision's integer is at least
                // that of "2.7". Equal values pass, and lower ones leave Support false.
                Support = true;   
            }
            
            // Both the data-system check and the version test must hold for a true result.
            return CDS && Support;
        }

        public override bool SupportsGasifier()
        {
            // Needs both the Gasifier interface check and the configured flag; the configuration
            // is read only when the version check passes.
            return Utility.IsWSDLFeatureSupported("Gasifier", "2020-01-06", WsdlVersionDate) 
                && (Configuration?.GCConfiguration?.Fixed?.Gasifier?.ConfiguredForGC ?? false);
        }

        public override bool SupportsSelector()
        {
            return Utility.IsWSDLFeatureSupported("Selector", "2020-07-24", WsdlVersionDate)
                && (Configuration?.GCConfiguration?.Fixed?.Selector?.ConfiguredForGC ?? false);
        }

        public override bool SupportsSignalIndexAndEventsWSDL()
        {
            return Utility.IsWSDLFeatureSupported("SignalIndexAndEvents", "2020-01-06", WsdlVersionDate);
        }

        public override bool SupportsSignalDownloadToGC()
        {
            return true;
        }

        public override bool SupportsBlankRunFailureActionInStartRequest()
        {
            return Utility.IsWSDLFeatureSupported("BlankRunFailureActionInStartRequest", "2020-01-06", WsdlVersionDate);
        }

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
            return IsGCFeatureSupported(GC_FEATURES.SET_RECOVERABLE_ERRORS.ToString());
        }
        
        public override bool Supports68xxStyleCPLabels()
        {
            return true;
        }
        
        public override int MaxOvenRamps
        {
            get
            {
                // The value is 32 when the OvenRamps32 check passes; otherwise it is the base
                // class limit.
                int Ramps = (Utility.IsWSDLFeatureSupported("OvenRamps32", "2021-02-22", WsdlVersionDate)) ? 32 : base.MaxOvenRamps;
                return Ramps;
            }
        }

        public override int MaxPersistentRTEs
        {
            get
            {
                // The value is 50 unless the PersistentRTE100 check passes, in which case it is
                // 100.
                int Persistent = 50;

                if(Utility.IsWSDLFeatureSupported("PersistentRTE100", "2021-02-22", WsdlVersionDate))
                {
                    Persistent = 100;
                }
                
                return Persistent;
            }
        }

        public override int MaxVolatileRTEs
        {
            get { return 0; }
        }

        public override int EmfLogChunkSize
        {
            get { return GetEmfLogChunkSize(); }
        }
        
        public override bool SupportsNexusStyleMethodChangesDuringRun()
        {
            // The literal key is not tied to GC_FEATURES, so the compiler cannot catch a spelling
            // mismatch.
            return IsGCFeatureSupported("method_changes_during_run");
        }

        public override bool SupportsPPTotalFlow()
        {
            return true;
        }

        public override bool SupportsCOCTotalFlow()
        {
            return true;
        }

        public override bool SupportsTCDBypassEvents()
        {
            return true;
        }

        /// <summary>
        /// Fixed to true; IdentityNexusE does not override this member.
        /// </summary>
        public override bool SupportsCFTCalculator()
        {
            return true;
        }

        public override bool SupportsShortColumnSegments()
        {
            return IsGCFeatureSupported(GC_FEATURES.SHORT_COLUMN_SEGMENT.ToString());
        }

        public override bool SupportsNoVentColumnChangeSignalSourceID()
        {
            // Only this class overrides this member. It is a plain interface-version check against
            // WsdlVersionDate.
            return Utility.IsWSDLFeatureSupported("NoVentColumnChangeSignalSourceID", "2025-05-06", WsdlVersionDate);
        }

        public override bool SupportsResetALS()
        {
            return Utility.IsWSDLFeatureSupported("ResetALS", "2025-07-24", WsdlVersionDate);
        }

        public override bool SupportsValidateSequence()
        {
            return Utility.IsWSDLFeatureSupported("ValidateSequence", "2024-10-01", WsdlVersionDate);
        }

    public override bool SupportsDisableH2Sensor()
        {
            return Utility.IsWSDLFeatureSupported("", "2023-11-16", WsdlVersionDate);
        }

        public override bool Supports3rdPartyCryo
        {
            get { return Utility.IsWSDLFeatureSupported("", "2024-07-15", WsdlVersionDate); }
        }

        public override bool SupportsEncryptedCommunications()
        {
            // Returns false for revisions starting with "2.9." whatever the flag says; any other
            // revision, or a missing one, is decided by the encrypted_wsdl_communication flag.
            return !(this.Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? String.Empty).StartsWith("2.9.")
                && IsGCFeatureSupported(GC_FEATURES.encrypted_wsdl_communication.ToString());
        }

        public override bool SupportsSetProxyURL()
        {
            return IsGCFeatureSupported(GC_FEATURES.SETPROXYURL.ToString());
        }

        public override bool SupportsHeConsModuleVariableConfig()
        {
            return Utility.IsWSDLFeatureSupported("", "2023-03-03", WsdlVersionDate);
        }

        public override bool SupportsGetManufacturingDateString()
        {
            return Utility.IsWSDLFeatureSupported("", "2023-03-03", WsdlVersionDate);
        }

        /// <summary>
        /// Like the version checks that follow, this reads only WsdlVersionDate through
        /// Utility.IsWSDLFeatureSupported; IdentityNexusE has no override for it.
        /// </summary>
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

        /// <summary>
        /// Only this class overrides this member; the answer rests solely on the interface-version
        /// check.
        /// </summary>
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
            return Utility.IsWSDLFeatureSupported("HeadspaceSignalSourceID", "2020-10-22", WsdlVersionDate);
        }

        public override bool SupportsHeadspaceMethod()
        {
            return Utility.IsWSDLFeatureSupported("HeadspaceMethod", "2020-10-22", WsdlVersionDate);
        }

        public override bool SupportsThermalZoneMSDTransferLine()
        {
            return Utility.IsWSDLFeatureSupported("ThermalZoneMSDTransferLine", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsHeConsControlledInletAndChannelType()
        {
            return Utility.IsWSDLFeatureSupported("HeConsControlledInletAndChannelType", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsMSDReadiness()
        {
            return Utility.IsWSDLFeatureSupported("MSDReadiness", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsPSDMethodReadinessTotalFlowAndMode()
        {
            return Utility.IsWSDLFeatureSupported("PSDMethodReadinessTotalFlowAndMode", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsFPDFilters()
        {
            return Utility.IsWSDLFeatureSupported("FPDFilters", "2019-01-09", WsdlVersionDate);
        }

        public override bool SupportsExtraPCMAndPSD()
        {
            // Fixed to true, matching IdentityNexusE.
            return true;
        }
    }//Identity 78xx Nexus A
}
