using System;
using System.Collections.Generic;
using System.Linq;

using Agilent.Analytical.WS7890.Client;


namespace Agilent.Analytical.GC7890
{
    #region Identity

    /// <summary>
    /// This class creates a virtifucation of the current GC for controlling the display of GC features
    /// and behavioral characters.  We subclass the original GC chips to chagne UI states, feature sets, and behavior
    /// characteristcs to better show/hide certaintain features and to block integrators from accessing features that a given
    /// GC might not be capable of, such as the multi-blank/standard feature on the 6890 or the configuration of detector signals
    /// on the GC7820.
    /// We parse the WSDL version in the configuration to determine additional behavior based on the release and SVN version.  This allows us to more
    /// finely control how we should behave with older firmware releases whilst still enabling newer 7890 functionality.
    /// We create a subclass to override/control behavior.  Generally we set by default the GC7890 behavior and
    /// create subclasses to override that behavior.
    /// In most cases there are only a few items that need to be overwritten within this subclass, and so the behavior
    /// is exposed as virtual methods.
    /// </summary>
    public abstract class Identity
    {
        public static readonly int Nan8Bit = 255;
        // 3 channels starting with CDS 11.7.  Peak controlled by CDS behavior.
        public static readonly int NumberOfAnalyticalResultsChannels = Utility.CDSSupportsAnalyticConsumables() ? 3 : 2;

        public static Identity Create(GCContextualMethod context)
        {
            return Create(context?.configuration);
        }
        public static Identity Create(GCConnectionConfiguration configuration)
        {
            // A GCType with no case below makes Create return null, so a newly added model needs
            // its own case here.
            GCType gcType = DetermineInstrumentType(configuration);
            switch (gcType)
            {
                case GCType.MODEL_6890: return new Identity6890(configuration);
                case GCType.MODEL_6850: return new Identity6850(configuration);
                case GCType.MODEL_7890B: return new Identity7890B(configuration);
                case GCType.MODEL_7890: return new Identity7890A(configuration);
                case GCType.MODEL_9000: return new Identity9000(configuration);
                case GCType.MODEL_7820: return new Identity7820(configuration);
                case GCType.MODEL_RIPTIDE: return new IdentityRiptide(configuration);
                case GCType.MODEL_RIPTIDEII: return new IdentityRiptideII(configuration);
                case GCType.MODEL_WORKBENCH: return new IdentityWorkbench(configuration);
                case GCType.MODEL_NONE: return new IdentityUnknown(configuration);
				case GCType.MODEL_NEXUS_A: return new IdentityNexusA(configuration);
				case GCType.MODEL_NEXUS_E: return new IdentityNexusE(configuration);
				case GCType.MODEL_TITAN: return new IdentityTitan(configuration);
            }
            return null;
        }

        public static GCType DetermineInstrumentType(GCConnectionConfiguration configuration)
        {
            // A null configuration or missing settings fall back to the default model name, and
            // detection then runs on that name.
            string modelName = configuration?.ConnectionSettings?.ModelName ?? u18N.DEFAULT_MODEL_NAME;
            return DetermineInstrumentType(modelName);
        }
        public static GCType DetermineInstrumentType(string modelName)
        {
            // A null or empty name maps to MODEL_NONE, so Create then builds an IdentityUnknown
            // rather than failing.
            if (string.IsNullOrEmpty(modelName))
                return GCType.MODEL_NONE;

            // Newest first
            if (modelName.Contains("7890B"))
                return GCType.MODEL_7890B;
            // Matching is by substring, so the order of these checks decides the result. "7890B"
            // also contains "7890", so the 7890B test has to run first or every 7890B would be
            // classed as a 7890A.
            if (modelName.Contains("7890"))
                return GCType.MODEL_7890;

            // IMPORTANT: Must be before general 9000 check.
            if (modelName.Contains("9000M"))
                return GCType.MODEL_RIPTIDEII;

            // "9000M" also contains "9000", which is why the RiptideII test sits above this one.
            if (modelName.Contains("9000") || modelName.Contains("AQM"))
                return GCType.MODEL_9000;
            if (modelName.Contains("7820A"))
                return GCType.MODEL_7820;
            if (modelName.Contains("5975T"))
                return GCType.MODEL_RIPTIDE;
            if (modelName.Contains("7696"))
                return GCType.MODEL_WORKBENCH;

            // IMPORTANT: Must be before general NEXUSA check.
            if (modelName.Contains("NEXUSE") || modelName.Contains("8890E") || modelName.Contains("8860"))
                return GCType.MODEL_NEXUS_E;

            // "8890E" contains "8890", so the Nexus E test above must run first. Contains is
            // case-sensitive, so "Nexus" and "NEXUSA" are separate spellings and both are listed.
            if (modelName.Contains("NEXUSA") || modelName.Contains("Nexus") || modelName.Contains("8890"))
                return GCType.MODEL_NEXUS_A;

            // Oldest last
            if (modelName.Contains("6890"))
                return GCType.MODEL_6890;
            if (modelName.Contains("6850"))
                return GCType.MODEL_6850;

            // Any name that matches none of the strings above falls through to MODEL_NONE.
            if (modelName.Contains("8850") || modelName.Contains("Titan"))
                return GCType.MODEL_TITAN;

            return GCType.MODEL_NONE;
        }

        // Constructors

        protected Identity()
        {
        }

        protected Identity(GCConnectionConfiguration configuration)
        {
            // The configuration is serialised to XML and read back. The identity stores the
            // read-back object, not the reference the caller passed in.
            Configuration = Utility.GetFromXml<GCConnectionConfiguration>(Utility.PutToXml(configuration));
            // SupportedFeatures starts null, so IsGCFeatureSupported answers only from the config
            // setting until a subclass fills it, for example from CreateFeatureDictionary. Neither
            // shown subclass fills it.
            SupportedFeatures = null;
            // Each subclass must set ThisGCType in its constructor. Otherwise IsGCModelNumber and
            // help lookups see MODEL_NONE.
            ThisGCType = GCType.MODEL_NONE;
            AOSignals = null;
        }

        protected Dictionary<string, FeatureSupported> CreateFeatureDictionary()
        {
            IsFeatureSupportedItem[] features = Configuration?.Features ?? Array.Empty<IsFeatureSupportedItem>();
            // An absent or empty feature list yields null rather than an empty dictionary.
            // IsGCFeatureSupported treats null as "nothing reported".
            if (Utility.IsNullOrEmpty(features))
                return null;
            
            // ToDictionary throws if the GC reports the same feature twice.
            return features
                .ToDictionary(f => f.Feature, f => f.Supported);
        }

        // Indentity Fields

        public string[] AOSignals { get; set; }
        public GCConnectionConfiguration Configuration { get; protected set; }
        public string ModelName => Configuration?.ConnectionSettings?.ModelName ?? u18N.DEFAULT_MODEL_NAME;

        public Dictionary<string, FeatureSupported> SupportedFeatures { get; protected set; }
        public GCType ThisGCType { get; protected set; }
        public string WsdlVersionDate => Configuration?.ConnectionSettings?.WsdlVersion;

        public bool BaxterPresent
        {
            get
            {
                GC_ConfigurationFixed _configurationFixed = Configuration?.GCConfiguration?.Fixed;
                return _configurationFixed is { BaxterConfiguredSpecified: true, BaxterConfigured: true };
            }
        }
        /// <summary>
        /// &amp;&amp; binds tighter than ||. A true config setting under the feature name therefore
        /// enables the feature even when the GC reports it unsupported or does not report it at
        /// all.
        /// </summary>
        public bool IsGCFeatureSupported(string xmlFeature) =>
                SupportedFeatures is not null &&
                SupportedFeatures.TryGetValue(xmlFeature, out FeatureSupported isSupported) &&
                isSupported is FeatureSupported.Supported ||
                Utility.GetConfigSetting<bool>(xmlFeature, false); // If not set, returns false.

        /// <summary>
        /// GCType is used as a bit set, so modelSet can name several models at once. MODEL_NONE, if
        /// it is zero, never matches.
        /// </summary>
        public bool IsGCModelNumber(GCType modelSet) =>
                (modelSet & ThisGCType) is not 0;
        public static bool IsGCModelNumber(GCType modelSet, GCType thisModel) =>
                (modelSet & thisModel) is not 0;

        protected int GetEmfLogChunkSize()
        {
            // The firmware application version is split on dots. A missing version gives [""],
            // which fails to parse and leaves majorVersion at 0.
            string[] gcAppVersion = (Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? string.Empty).Split('.');
            uint.TryParse(gcAppVersion[0], out uint majorVersion);
            // Worked values: "1.9" gives 50; "2.0" or "2" gives 50; "2.1.3" gives 250; "2.4" gives
            // 251; "3.0" gives 251. An unparsable major version counts as 0 and gives 50.
            if (majorVersion > 1)
            {
                if (majorVersion == 2)
                {
                    // With no minor part the parse fails, minorVersion becomes 0 and the 50 case
                    // applies.
                    uint.TryParse(gcAppVersion.Length > 1 ? gcAppVersion[1] : null, out uint minorVersion);
                    switch (minorVersion)
                    {
                        case 0: return 50;
                        case 1: return 250;
                    }
                }
                return 251;
            }
            return 50;
        }

        #region Common UI Behaviors

        public void ShowDriverHelp(string driverHelpTopic)
        {
            HelpInfo.ShowDriverHelp(driverHelpTopic, ThisGCType);
        }

        public virtual bool DoesSamplePrepInFirmware => false; // Legacy

        public virtual bool SupportsSegmentedColumns => false;
        public virtual bool SupportsConsumables => false;
        public virtual bool SupportsExtendedColumnInfo => false;
        public virtual bool SupportsLinerDB => false;
        public virtual bool SupportsPretreat => false;
        public virtual bool SupportsSyringeDB => false;

        public virtual bool CannotChangeMethodDuringRun() => false;

        public virtual string ConnectionName(PneumaticConnectionEnum connection)
        {
            // Hack: Our channel names and constant mapping harnass is obscure and requires an indirection after
            // null connections which is not really needed.  For naming purposes remap it here to make it easier
            // for users to understand.
            if (connection is PneumaticConnectionEnum.UNKNOWN)
                connection = PneumaticConnectionEnum.NONE;

            switch (connection)
            {
                case PneumaticConnectionEnum.FRONT_INLET:
                    // When the model has only one inlet or detector, the generic name is used
                    // instead of a front or back position.
                    if (SupportsOnlyOneInlet())
                        return u18N.INLET;
                    break;
                case PneumaticConnectionEnum.FRONT_DETECTOR:
                    if (SupportsOnlyOneDetector())
                        return u18N.DETECTOR;
                    break;
            }
            return GCLists.ConnectionIds.Display(connection);
        }
        // GC7820 has no nanovalves
        public virtual bool NeedsNanoAdapter(int loc = 0) => false;
        public virtual bool GCDoesEZSP => true;
        public virtual bool HasDetectorColumnComp => false;
        public virtual bool HasColumnCompSignals => false;
        public virtual bool UsesNewStyleColumnComp => false;
        public virtual bool HasLockableColumns => false;
        public virtual string LinkHeading() => string.Empty;

        public virtual int MaxColumns => 6;
        public virtual int MaxOvenRamps => 20;
        public virtual int MaxPersistentRTEs => 50;
        public virtual int MaxVolatileRTEs => 500;
        public virtual int MaxSizeEmfUDC => 14;
        /// <summary>
        /// Read from the application config on each call, with 4 when the setting is absent.
        /// </summary>
        public virtual int NumberOfSignals() => Utility.GetConfigSetting<int>("NumberOfSignals", 4);
        public virtual int NumberOfSupportedChannels() => 0;
        public virtual bool SupportsDataSystemContext() => false;
        public virtual bool SupportsFourthDetector() => false;

        public virtual bool SupportsSampleOverlap() => true;
        public virtual bool NeedsBusModeFixup() => false;
        public virtual bool SupportsSetValveStatus() => false;
        public virtual bool SupportsFeatureSelection() => false;

        public virtual bool SupportsVariableSpeedInjection(int loc = 0)
        {
            // Any location other than 1 is treated as 0, the front injector. So negative or
            // out-of-range values read the front tower.
            if (loc is not 1)
                loc = 0;

            ALSInfo alsInfo = Configuration?.GCConfiguration?.Fixed?.ALS;
            if (alsInfo is null)
                return false;

            ALSInjectorInfo alsInjector = loc is 0 ? alsInfo.FrontInjector : alsInfo.BackInjector;
            // Reports true only when the ALS block exists and the chosen injector is both present
            // and flagged Present.
            return alsInjector is not null && alsInjector.Present;
        }

        /// <summary>
        /// Test that the requested valve position is permitted to be programmed in the GC's firmware.
        /// </summary>
        /// <param name="position">The position a valve is requested to be set to.</param>
        /// <returns>Not applicable is implied to be true, test for otherwise.</returns>
        public virtual bool IsValvePositionAllowed(int position) => true; // ALL valve position names are permitted

        /// <summary>
        /// We use a unique storage bin for all GCs to keep from trampling last* properties.  We must use this property when storing!
        /// </summary>
        public virtual string UniqueStorageName => "GC7890";

        // The various EMF interval values are the maximum lines returned using that firmware before overflowing
        // the height limit of the SocketEventStream.receiveBuffer.
        public virtual int EmfLogChunkSize => -1;

        public virtual ThermalZoneID GetLTMType() => ThermalZoneID.OTHER;

        public virtual bool Is6890() => false;
        public virtual bool Is6890N() => false;
        public virtual bool Is7820() => false;
        public virtual bool Is7890B() => false;
        public virtual bool Is7890() => false;
        public virtual bool Is9000() => false;
		public virtual bool IsNexusA() => false;
		public virtual bool IsNexusE() => false;

		/// <summary>
		/// Titan counts as a Nexus here, so anything gated on IsNexus also applies to Titan unless
		/// IsNexus is overridden.
		/// </summary>
		public virtual bool IsNexus() => IsNexusA() || IsNexusE() || IsTitan();

		public virtual bool IsTitan() => false;

        public virtual bool IsNextuvoFW() => false;
        /// <summary>
        /// Only the reading 100 is treated as invalid.
        /// </summary>
        public virtual bool IsBadBCD(int reading) => reading is 100;
        public virtual bool IsModelRiptide() => false;
        public virtual double MinOvenTemp() => WSMetadata.Supplier.Current.Oven.Temperatures.Minimum;  // Interface::IDS_OVEN_TEMP_MIN.  Returns the GoldCoast metadata value, adjusted for 6890/6850/3800
        public virtual double MaxOvenTempForOvenVoltage() => WSMetadata.Supplier.Current.Oven.MaximumTemperatureLimit.Maximum; // Interface::IDS_OVEN_TEMP_MAX.  Returns the GoldCoast metadata value, adjusted for 6890/6850/3800
        public virtual double MaxOvenTempRateForOvenVoltage() => WSMetadata.Supplier.Current.Oven.TemperatureRamps.Maximum; // Interface::IDS_OVEN_TEMP_RATE_MAX.  Returns the GoldCoast metadata value, adjusted for 6890/6850/3800
        public virtual int MaxValves => 0;
        public virtual int MaxThermalAux => 3;

        /// <summary>
        /// This is the config-setting key that SpecifyEditPanels looks up. It is not a panel list.
        /// </summary>
        public virtual string EditPanelOverride => "Editors";

        /// <summary>
        /// The Edit Panels string is a come seperate comma delimited list in the form of a 
        /// list that defines [Subclass (not used), DLL Path, Class name (not used in factory call), TabName];
        /// If the item is provided then it is used.  If not, and the following alternative is provided, then that instead
        /// </summary>
        public virtual string EditPanels => @"AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj
MssEditor.dll, Agilent.Analytical.GC7890.MSS.NewMSSMethodEditor, mss
, Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv
, Agilent.Analytical.GC7890.GCModel.InletEditor, inl
, Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col
, Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn
, Agilent.Analytical.GC7890.GCModel.DetectorEditor, det
, Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy
, Agilent.Analytical.GC7890.GCModel.RTEMethodControl, rte
, Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig
, Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg
, Agilent.Analytical.GC7890.GCModel.Backflush, opt
AgGC7890Counter.dll, Agilent.Analytical.GC7890.CounterMethodEditor, cnt
, Agilent.Analytical.GC7890.GCModel.ReadinessEditor, rdy
Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";

        /// <summary>
        /// A value under the EditPanelOverride key in the application config replaces the whole
        /// list, including panels this model would normally hide.
        /// </summary>
        public virtual string SpecifyEditPanels() => Utility.GetConfigSetting<string>(EditPanelOverride, EditPanels);


        public virtual bool SupportsConstantFuelFlow() => false;
        public virtual bool SupportsRecoverableAlsErrors() => false;

        public virtual bool SupportsDualInjection() => false;
        public virtual bool SupportsEMF() => false;
        public virtual bool SupportsResetALS() => false;
        public virtual bool SupportsGatherLogs() => false;
        public virtual bool SupportsGetHS() => false;
        public virtual bool SupportsSetHS() => false;
        public virtual bool SupportsGetMSD() => false;
        public virtual bool SupportsSetMSD() => false;
        public virtual bool SupportsMSVent() => false;
        public virtual bool SupportsNpdH2OnOffEvent() => false;
        public virtual bool SupportsNewGCxGC() => false;
        public virtual bool SupportsOnlyOneInlet() => false;
        public virtual bool VialsStartAt1() => false;
        public virtual bool SupportsOnlyOneDetector() => false;

        public virtual bool SupportsOrderedSandwichLayers() => false;
        public virtual bool SupportsSignalEventsGC() => false;
        public virtual bool SupportsSleepWake() => false;
        public virtual bool SupportsSlowOvenOption() => false;
        public virtual bool SupportsSysCommInfo() => false; // 7890B, Nexus, or Titan
        public virtual bool SupportsTargetOffsetInNPDAdjust() => false;
        public virtual bool SupportsSeparateMSDZones() => false;
        public virtual bool SupportsHeliumConservationModule() => false;
        public virtual bool SupportsMMIPostRunTotalFlow() => false;
        public virtual bool SupportsPTVPostRunTotalFlow() => false;

        public virtual bool Requires2StartRequestsForValveRun() => true;

        public virtual bool SupportsGetMethodMetadata() => false;
        public virtual bool SupportsSystemHealthReport() => false;
        public virtual bool SupportsBlankEvaluation() => false;
        public virtual bool SupportsDetectorEvaluation() => false;
        public virtual bool SupportsIntuvoStyleOverlap() => false;
        public virtual bool SupportsIntuvoStyleBarcode() => false;
        public virtual bool SupportsDetFuelEvent() => true;
        public virtual bool SupportsDetMakeupEvent() => true;
        public virtual bool SupportsDetUtilityEvent() => true;
        public virtual bool SupportsTCDBypassEvents() => false;
        public virtual bool SupportsPPTotalFlow() => false;
        public virtual bool SupportsCOCTotalFlow() => false;

        public virtual bool SupportsSampleOverlapForInjectionVolumeOverride() => true;

        public virtual string[] DetectorPositionName => [u18N.FRONT_DETECTOR, u18N.BACK_DETECTOR, u18N.AUX_DETECTOR_1];
        public virtual string[] InletPositionName => [u18N.FRONT_INLET, u18N.BACK_INLET];
        public virtual string[] InjectorPositionName => [u18N.FRONT_INJ, u18N.BACK_INJ];

        // Helper function to show the friendly names used for method signal framework (including diagnostic signals) events.

        public string DetectorNameAt(int pos)
        {
            // Positions past the end of this model's list fall back to the fixed names below. Any
            // index of 4 or more gets the generic detector name.
            if (pos < DetectorPositionName.Length)
                return DetectorPositionName[pos];

            return pos switch
            {
                0 => u18N.FRONT_DETECTOR,
                1 => u18N.BACK_DETECTOR,
                2 => u18N.AUX_DETECTOR_1,
                3 => u18N.AUX_DETECTOR_2,

                _ => u18N.DETECTOR,
            };
        }

        // Helper function to show the friendly names used for inlets.
        public string InletNameAt(int pos)
        {
            // Positions past the list use the fixed names below, with index 2 and up getting the
            // generic inlet name.
            if (pos < InletPositionName.Length)
                return InletPositionName[pos];

            return pos switch
            {
                0 => u18N.FRONT_INLET,
                1 => u18N.BACK_INLET,

                _ => u18N.INLET,
            };
        }

        // Helper function to show the friendly names used for injectors.
        public string InjectorNameAt(int pos)
        {
            // Positions past the list use the fixed names below, with index 2 and up getting the
            // generic injector name.
            if (pos < InjectorPositionName.Length)
                return InjectorPositionName[pos];

            return pos switch
            {
                0 => u18N.FRONT_INJ,
                1 => u18N.BACK_INJ,

                _ => u18N.INJECTOR,
            };
        }

        public virtual bool SupportsChangePSDGasType() => false; // 7890

        public virtual bool RequiresEventHosting => false; // 7890

        public virtual bool RequiresResetAlsMethod() => true; // 7820 - Detect if ALS is not in method at all (e.g.7820A) - don't think we need this rule for 7890 (uses host events)

        public virtual bool SupportsPreRunFlowTest() => false;  // 7890B
        public virtual bool SupportsPSDReadiness() => false; // 78x0A N2O
        public virtual bool SupportsInletSleepMode() => false; // 7890B, Nexus only
        public virtual bool SupportsSSLDirectInject() => false; // 7890B, Nexus only
        public virtual bool SupportedExtendRunWSDL() => false; // 7890B
        public virtual bool SupportsCancelMaintenanceAndDiagnostics() => false;
        public virtual bool SupportsNewShutdowns() => false; // 7890B, Nexus only
        public virtual bool SupportsFWSequenceValidation() => false; // 7890B, Nexus only
        public virtual bool SupportsSeptumPurgeFlowDiagnosticSignal() => false; // 7890B, Nexus only
        public virtual bool SupportsPeakEvaluation() => false; // 7890B, Nexus, or Titan
        public virtual bool SupportsPeakEvaluation24() => false; // 7890B, Nexus only
        public virtual bool SupportsPeakEvaluation25() => false; // 7890B, Nexus only
        public virtual bool SupportsPeakEvaluationWithHeadspace() => false; // Titan only
        public virtual bool SupportsGasifier() => false; // Nexus only
        public virtual bool SupportsSelector() => false;
        public virtual bool SupportsSignalIndexAndEventsWSDL() => false; // 7890B
        public virtual bool SupportsSignalDownloadToGC() => false; // 7890B
        public virtual bool SupportsBlankRunFailureActionInStartRequest() => false; // 7890B

        public virtual bool SupportsOvenCoolDownModes => false; // !AQM && Not Titan & RK
        public virtual bool SupportsQuietMode() => false; // Nexus & Titan
        public virtual bool SupportsColumnConditioning => false; // Titan Only

        public virtual bool SupportsRecoverableErrorsWSDL() => false; // 7890B, Nexus only
        public virtual bool Supports68xxStyleCPLabels() => false; // 7890B, Nexus only
        public virtual bool SupportsPneumaticRTE() => false; // Titan Only

        // This is done to mimic the old 78x0 instruments
        // Titan state counts sent to it are invalid without this.
        public virtual bool SupportsSetInSequence() => false; // Titan only

        public virtual bool SupportsNexusStyleMethodChangesDuringRun() => false;

        /// <summary>
        /// New functionality is saved in WSDL
        /// Firmware can use ARGON or make its own decisions.
        /// <br/><br/>
        /// This affects the method layout and Argon SSL/PSU controls.
        /// </summary>
        /// <returns>true if WSDL is set</returns>
        public virtual bool SupportsArgonTCDReferenceMakeupGas() => IsGCFeatureSupported("ARGON_TCD_GAS");
        /// <summary>
        /// Both argon options depend only on the reported feature flags, or on the matching config
        /// setting.
        /// </summary>
        public virtual bool SupportsArgonCarrierGas() => IsGCFeatureSupported("ARGON_CARRIER_GAS");

        /// <summary>
        /// GC7820:  We cannot change this because the version of firmware that supports this will also ALSO support
        /// 7820E, where the firmware restores the 0.17m lower limitation that we have with the 7890B.  Need to
        /// remain at 0.17m until GC7820E firmware is GCOLUME aware.
        /// <br/><br/>
        /// A difference between WCE and WSE is that WSE does not have a short column feature.
        /// A 78xxC doesn't change the maximum column length or diameter.
        /// </summary>
        /// <returns>Shortest segment of a column that a user may enter.</returns>
        public virtual bool SupportsShortColumnSegments() => false;
        /// <summary>
        /// Lengths are in metres: 0.01 m with short segments, 0.17 m otherwise. Every shown model
        /// keeps 0.17 m.
        /// </summary>
        public virtual double MinColumnSegmentLength() => SupportsShortColumnSegments() ? 0.01 : 0.17;
        public virtual bool SupportsNoVentColumnChangeSignalSourceID() => false; // 7890B and Nexus and Titan

        /// <summary>
        /// An empty feature name with a date means the check rests only on the WSDL version date
        /// being at least that date.
        /// </summary>
        public virtual bool SupportsIsFeatureSupportedWSDLDate() => Utility.IsWSDLFeatureSupported("", "2025-04-15", WsdlVersionDate);
        public virtual bool SupportsValidateSequence() => false;
        public virtual bool SupportsCFTCalculator() => false;
        /// <summary>
        /// Needs both the calculator and a WSDL dated 2025-01-14 or later. Models without the
        /// calculator never get variable configuration.
        /// </summary>
        public virtual bool SupportsCFTVariableConfig() => SupportsCFTCalculator() && Utility.IsWSDLFeatureSupported("", "2025-01-14", WsdlVersionDate);
        public virtual int NumberOfUnpurgedSplitters() => 4; // Newer will return 1
        /// <summary>
        /// Gated on the ALS_CHANGE_EVENT feature flag, which can also be forced on through the
        /// config setting.
        /// </summary>
        public virtual bool SupportsALSConfigChange() => IsGCFeatureSupported("ALS_CHANGE_EVENT");

        public virtual bool SupportsColConnectorOvenTrack() => false;
        public virtual bool SupportsDisableH2Sensor() => false;

		/// <summary>
		/// This function is used to check if the Column Cooling feature is supported.
		/// </summary>
		public virtual bool Supports3rdPartyCryo => false;

        public virtual bool SupportsEncryptedCommunications() => false; // Nexus Only
        public virtual bool SupportsSetProxyURL() => false; // Nexus only
        public virtual bool SupportsReferenceChromatogramName() => false; // AR1306 for 7890B, Nexus, or Titan
        public virtual bool SupportsHeConsModuleVariableConfig() => false; // All except Nexus and Titan

        public virtual bool SupportsGetManufacturingDateString() => false; // Nexus Only
        public virtual bool SupportsHeadspaceCheckoutSample() => false; // Titan Only

        public virtual bool SupportsTimedIntegrationEventNegativePeak() => false; // 7890B
        public virtual bool SupportsDoublePEBaselineLimits() => false; // Nexus and Titan
        public virtual bool SupportsThermalZoneFrontBackTransferLinesAndOtherZone() => false; // Nexus and Titan
        public virtual bool SupportsInletInfoSampler() => false;
        public virtual bool SupportsInletMethodTransferLineTemp() => false; // 7890B, Nexus and Titan
        public virtual bool SupportsMethodGCOtherColumnZoneTemp() => false; // 7890B, Nexus and Titan
        public virtual bool SupportsHeadspaceSignalSourceID() => false; // Titan Only
        public virtual bool SupportsHeadspaceMethod() => false; // Titan Only

        public virtual bool SupportsThermalZoneMSDTransferLine() => false; // Nexus Only

        public virtual bool SupportsHeConsControlledInletAndChannelType() => false; // AR1306 for 7890B

        public virtual bool SupportsMSDReadiness() => false; // Nexus Only
        public virtual bool SupportsPSDMethodReadinessTotalFlowAndMode() => false; // Nexus Only

        /// <summary>
        /// Filters are a feature of 8890FS and later. These are different from the optical available when calibrating the FPD. 
        /// In most cases, analytes will require cal with one optical filter setting, with the cal and method constituents using the same setting. 
        /// </summary>
        public virtual bool SupportsFPDFilters() => false;
        public virtual bool SupportsExtraPCMAndPSD() => false;

        #endregion
    }

    #endregion

    #region Identity7890B

    public class Identity7890B : Identity
    {
        private Identity7890B()
        {
        }

        /// <summary>
        /// Only reachable through Identity.Create or within this assembly. The private
        /// parameterless constructor leaves Configuration and ThisGCType unset.
        /// </summary>
        internal Identity7890B(GCConnectionConfiguration configuration) : base(configuration)
        {
            ThisGCType = GCType.MODEL_7890B;
        }

        public override bool Is7890B() => true;
        /// <summary>
        /// A 7890B also answers true to Is7890, so checks for Is7890 include the B model. Test
        /// Is7890B first when the two must be told apart.
        /// </summary>
        public override bool Is7890() => true;
        /// <summary>
        /// Same list as the base one without the counter panel, so the 7890B never shows the
        /// counter tab unless the config setting overrides the list.
        /// </summary>
        public override string EditPanels => @"AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj
MssEditor.dll, Agilent.Analytical.GC7890.MSS.NewMSSMethodEditor, mss
, Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv
, Agilent.Analytical.GC7890.GCModel.InletEditor, inl
, Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col
, Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn
, Agilent.Analytical.GC7890.GCModel.DetectorEditor, det
, Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy
, Agilent.Analytical.GC7890.GCModel.RTEMethodControl, rte
, Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig
, Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg
, Agilent.Analytical.GC7890.GCModel.Backflush, opt
, Agilent.Analytical.GC7890.GCModel.ReadinessEditor, rdy
Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";

        public override bool SupportsConsumables => true;
        public override bool SupportsExtendedColumnInfo => true;
        public override bool SupportsSegmentedColumns => true;
        public override bool SupportsLinerDB => true;
        public override bool SupportsPretreat => true;
        public override bool SupportsSyringeDB => true;

        public override bool HasDetectorColumnComp => true;
        public override bool HasLockableColumns => true;
        public override double MinOvenTemp() => WSMetadata.Extensions.Oven.MinTemp; // 4 deg C above ambient
        public override int MaxValves
        {
            get
            {
                // Baxter counts only when its flag is both specified and true; otherwise the limit
                // stays at 8 valves.
                return this.BaxterPresent ? 12 : 8;
            }
        }
        public override int NumberOfSupportedChannels() => NumberOfAnalyticalResultsChannels;
        public override bool SupportsConstantFuelFlow() => true;
        public override bool SupportsRecoverableAlsErrors() => true;
        public override bool SupportsDualInjection() => Utility.DataSystemSupportsDualInjection();
        public override bool SupportsEMF() => true;
        /// <summary>
        /// Getting and setting headspace share one WSDL date, so the two are enabled together.
        /// </summary>
        public override bool SupportsGetHS() => Utility.IsWSDLFeatureSupported("HeadspaceConfiguration", "2013-03-29", WsdlVersionDate);
        public override bool SupportsNewGCxGC() => false;
        public override bool SupportsSetHS() => Utility.IsWSDLFeatureSupported("HeadspaceConfiguration", "2013-03-29", WsdlVersionDate);
        public override bool SupportsGetMSD() => true;
        public override bool SupportsSetMSD() => true;
        public override bool SupportsMSVent() => true;
        public override bool SupportsNpdH2OnOffEvent() => true;
        /// <summary>
        /// The feature name string is passed exactly as written; the date gate is what enables it.
        /// </summary>
        public override bool SupportsOrderedSandwichLayers() => Utility.IsWSDLFeatureSupported("OrderedSanwichLayers", "2016-10-24", WsdlVersionDate);
        public override bool SupportsSignalEventsGC() => true;
        public override bool SupportsSleepWake() => true;
        public override bool SupportsSlowOvenOption() => true;
        public override bool SupportsSysCommInfo() => true;
        public override bool SupportsHeliumConservationModule() => false;
        public override bool SupportsMMIPostRunTotalFlow() => true;
        public override bool SupportsInletSleepMode() => true;
		public override bool Supports3rdPartyCryo => Utility.IsWSDLFeatureSupported("", "2024-07-15", WsdlVersionDate);

		/// <summary>
		/// Fixed at 251 regardless of firmware version, so GetEmfLogChunkSize is not consulted for
		/// this model.
		/// </summary>
		public override int EmfLogChunkSize => 251;
        public override bool SupportsTCDBypassEvents() => Utility.IsWSDLFeatureSupported("TCD Bypass", "2015-02-28", WsdlVersionDate);
        public override bool SupportsPPTotalFlow() => true;
        public override bool SupportsCFTCalculator() => true;
    }

    #endregion

    #region Identity7890A

    public class Identity7890A : Identity
    {
        private Identity7890A()
        {
        }

        /// <summary>
        /// Is7890B stays false here, which is how 7890A-only behaviour is separated from the B
        /// model.
        /// </summary>
        public override bool Is7890() => true;

        internal Identity7890A(GCConnectionConfiguration configuration) : base(configuration)
        {
            // MODEL_7890 is the plain 7890 value that DetermineInstrumentType returns when the
            // name has "7890" but not "7890B".
            ThisGCType = GCType.MODEL_7890;
        }

        public override double MinOvenTemp() => WSMetadata.Extensions.Oven.MinTemp; // 4 deg C above ambient

        public override bool HasDetectorColumnComp => true;
        /// <summary>
        /// Always 8 valves, whether or not Baxter is configured.
        /// </summary>
        public override int MaxValves => 8;
        public override bool SupportsConstantFuelFlow() => true;
        public override bool SupportsRecoverableAlsErrors() => true;
        public override bool SupportsDualInjection() => Utility.DataSystemSupportsDualInjection();
        public override bool SupportsPretreat => true;
        public override bool SupportsSignalEventsGC() => true;
        public override bool SupportsSlowOvenOption() => true;
        /// <summary>
        /// Enabled only from firmware whose WSDL is dated 2011-05-16 or later. The 7890B enables it
        /// unconditionally.
        /// </summary>
        public override bool SupportsMMIPostRunTotalFlow() => Utility.IsWSDLFeatureSupported("MMIPRFlow", "2011-05-16", WsdlVersionDate);
        /// <summary>
        /// One channel when the data system supports analytic consumables, otherwise none. The
        /// 7890B uses the shared 2-or-3 channel count instead.
        /// </summary>
        public override int NumberOfSupportedChannels() => Utility.CDSSupportsAnalyticConsumables() ? 1 : 0;
        public override bool SupportsPPTotalFlow() => true;
    }

    #endregion
}
