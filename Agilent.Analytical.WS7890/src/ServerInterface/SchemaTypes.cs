// Schema types of the GC web service that the files use and no generated file of this folder declares:
// written here in their plainest XML-serialisable form.

namespace Agilent.Analytical.WS7890.ServerInterface {
    /// <summary>
    /// The XmlType attribute here and on every type below fixes the XML namespace the type is
    /// written under. Each member carries no XmlEnum attribute, so the serializer writes and
    /// expects the member's exact declared name as the element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum _ThresholdType {
        /// <summary>
        /// Being declared first, ERROR has the integer value 0. It is therefore what any unassigned
        /// field, new array element or default(_ThresholdType) holds, so a zeroed value cannot be
        /// told apart from a deliberate ERROR.
        /// </summary>
        ERROR,
        WARNING,
    }

    /// <summary>
    /// No member has an explicit value, so integers follow declaration order from 0. Inserting or
    /// reordering a member shifts every later number. That changes any integer cast or stored
    /// number, while XML text, being the names, stays the same.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ALSInjModeEnum {
        /// <summary>
        /// As the first member this is 0 and so the default of the type. A field of this enum that
        /// is never assigned reads as this mode, not as Normal.
        /// </summary>
        InternalSampleWashWithCleanupInject,
        LargeVolInject,
        ThreeVialNoPumpCleanupInject,
        InternalSampleWashInject,
        Multiple,
        ThreeVialPlusSolventACleanupInject,
        ThreeVialPlusSolventBCleanupInject,
        MultiToughInject,
        /// <summary>
        /// Counting from InternalSampleWashWithCleanupInject at 0, Normal is the ninth member, so
        /// (int)ALSInjModeEnum.Normal is 8.
        /// </summary>
        Normal,
        SingleToughInject,
        /// <summary>
        /// TwoLayerLVI is last at 10. A cast such as (ALSInjModeEnum)11 compiles but names no
        /// member, and the serializer refuses to write such an undefined value.
        /// </summary>
        TwoLayerLVI,
    }

    /// <summary>
    /// With a single member, the only element text this type accepts is "Unknown". Any other string
    /// in an incoming document makes deserialisation fail with an exception rather than fall back
    /// to a value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum AlsPrepStateEnum {
        /// <summary>
        /// This is 0, the default and the sole defined value. Enum.IsDefined on this type is true
        /// for 0 only.
        /// </summary>
        Unknown,
    }

    /// <summary>
    /// Names mix upper-case and mixed-case spellings. XML text must match a member letter for
    /// letter, so "Running" would not map to RUNNING and "idle" would not map to Idle.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ALSStatusRunState {
        /// <summary>
        /// Unknown is 0, so it is the value an unset field of this type reads as.
        /// </summary>
        Unknown,
        STANDBY,
        NOT_INSTALLED,
        PREPARING,
        Purging,
        ABORTING,
        DEGLITCHING,
        Equilibrating,
        Failed,
        FLUSHING,
        FLUSHING_VIAL,
        Idle,
        InjectedNoRun,
        /// <summary>
        /// Injecting is 13 here. InjectionSubstate also declares Injecting, but at 1, so the two
        /// may only be converted by name, never by integer cast.
        /// </summary>
        Injecting,
        InjectionCompletedSignalDataSaved,
        MovingHome,
        MovingTo,
        Offline,
        PAUSED,
        ReadyStandby,
        Reset,
        /// <summary>
        /// RUNNING is the twenty-second member and has the value 21.
        /// </summary>
        RUNNING,
        SERVICE,
        StartingSequenceOrSample,
        StopCompletedWithErrorOrUnavailable,
        StoppingSequenceOrSample,
        WaitingForColumnOven,
        /// <summary>
        /// The last member, at 27, makes 28 members in all. Integers from 28 upward name nothing
        /// and cannot be serialised.
        /// </summary>
        WaitingForTimeToInitiateSequenceOrSample,
    }

    /// <summary>
    /// NotInstalled comes first and is 0, so a tray rack state that was never assigned reads as
    /// NotInstalled. Installed is 1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ALSTrayRackState {
        NotInstalled,
        Installed,
    }

    /// <summary>
    /// Like the other one-member enums in this file, the type round-trips only the text "Unknown".
    /// Every successfully written instance carries the integer 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum BarcodeStatusEnum {
        Unknown,
    }

    /// <summary>
    /// A single member means assignment can only ever produce Unknown (0) without a cast. Any other
    /// incoming text throws during deserialisation instead of being mapped.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum BaselineCorrectionMode {
        Unknown,
    }

    /// <summary>
    /// Custom is 0 and so the default. Standard is 1, Dome 2 and Secondary 3, in declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum BusControlModeEnum {
        Custom,
        Standard,
        Dome,
        Secondary,
    }

    /// <summary>
    /// Unused is 0 and therefore the default. POSTRUNFLOW is spelt entirely in upper case, unlike
    /// its neighbours, and the XML text has to use that exact spelling to deserialise.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ColumnFlowModeEnum {
        Unused,
        /// <summary>
        /// ConstantFlow is 1, one step after Unused.
        /// </summary>
        ConstantFlow,
        ConstantPressure,
        PressureProgramming,
        ProgrammedFlow,
        LinearVelocity,
        FixedOutlet,
        POSTRUNFLOW,
        /// <summary>
        /// VelocityProg is last at 8, after POSTRUNFLOW at 7.
        /// </summary>
        VelocityProg,
    }

    /// <summary>
    /// NoInstalledCryo is 0 and the default. Two names carry a leading underscore because a C#
    /// identifier may not start with a digit. With no XmlEnum attribute, that underscore is part of
    /// the text written to and expected from XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum CryoTypeID {
        NoInstalledCryo,
        LN2,
        CO2,
        CRYOVALVE1,
        CM3056BC,
        COLID,
        CRYOLIQCO2VALVE,
        NORMAL,
        /// <summary>
        /// _3rdPartyCryogenicValveLiq is 8, and the following Trap member is 9. Both serialise with
        /// the leading underscore in place.
        /// </summary>
        _3rdPartyCryogenicValveLiq,
        _3rdPartyCryogenicValveTrap,
        /// <summary>
        /// CRYOLIQCO2 is 10, while CRYOLIQCO2VALVE is 6. Matching is on the whole string, so a
        /// shared prefix never causes one to be read as the other.
        /// </summary>
        CRYOLIQCO2,
    }

    /// <summary>
    /// Only "Unknown" is accepted for this type. A cast to any nonzero integer gives a value the
    /// serializer will not write.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum CryoValveTypeEnum {
        Unknown,
    }

    /// <summary>
    /// This type spells its placeholder UNKNOWN in capitals, unlike the Unknown of most enums here.
    /// Text "Unknown" therefore fails for it. Off is 1, Enabled 2, On_Negative 3 and On 4.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DetectorMethodSetpointsState {
        UNKNOWN,
        Off,
        Enabled,
        /// <summary>
        /// On_Negative (3) sits between Enabled (2) and On (4). Any range test on the cast integer,
        /// such as value &gt;= 3, takes in both On_Negative and On.
        /// </summary>
        On_Negative,
        On,
    }

    /// <summary>
    /// Front is 0 and the default, Back is 1. An unassigned position therefore reads as Front.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DetectorPositionID {
        Front,
        Back,
    }

    /// <summary>
    /// The only member is the upper-case UNKNOWN. Incoming text must be exactly "UNKNOWN" to
    /// deserialise.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DetectorSignalStatusEnum {
        UNKNOWN,
    }

    /// <summary>
    /// With one member, this type carries no information beyond its default of 0. Any other
    /// incoming text throws during deserialisation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DetectorStateType {
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DeviceTypeID {
        /// <summary>
        /// None is 0 and so the default of a DeviceTypeID field.
        /// </summary>
        None,
        TCD,
        FID,
        INLPTV,
        INLSPLIT,
        QuadrupoleMassSpecQQQEpc,
        INLPCM,
        ECD,
        INLCOC,
        INLPP,
        INLPTV2,
        INLSPLSPRCAP,
        NPD,
        FPD,
        INLSPLSPRFS,
        INLPPZEN,
        INLVOLATILES,
        INLSPLSPRULT,
        AIB,
        HEATER,
        MMI,
        /// <summary>
        /// Unknown is 21, not 0. A default-initialised DeviceTypeID reads as None, and a check for
        /// Unknown will not catch an unassigned value.
        /// </summary>
        Unknown,
        FPDIQ,
        /// <summary>
        /// Names with a lower-case gct prefix must appear in XML with that exact lower-case prefix.
        /// This one is 23.
        /// </summary>
        gctDeviceNXAEOS,
        gctTemperatureControlledVaporizingInjectorEOS,
        KXCDVer35,
        uECD,
        DualTCD,
        FPD_Plus,
        FPD_PULSED,
        KNCDVer34,
        MSD,
        NCD,
        NSD,
        OTHER,
        PreConfiguredPI,
        SPD,
        SulfurChemiluminescenceFree,
        VariableFrequency,
        AED,
        BridgeECD,
        BridgeMSD,
        BridgeXFPD,
        CP_BCD,
        CP_DET_II,
        CP_FID,
        CSS,
        CTC,
        DirectVCC,
        DualMSD,
        EPCMMI,
        EPCSplitSplitless,
        FPD_2_PMT_PULSED,
        FPD_II,
        gctCCC,
        gctDeviceMSS5975T,
        INLPTV2RT,
        IsXcd,
        OUTLET_EPC_QQQ,
        PDD,
        PFPD,
        QQQ_BF,
        QuadrupoleMassSpecificEpc,
        Salus,
        SCD,
        UltraInert,
        VCC,
        XCD,
        xFPD,
        xTCD,
        XTR_SOLID_STATE,
        /// <summary>
        /// The leading underscore lets the name begin with a digit after it. The XML text includes
        /// the underscore. This member is 71.
        /// </summary>
        _3S7890APCINLET,
        CappilaryCoolOnColumn,
        CIS,
        CP_DET,
        DevtypeIDEimas,
        DevtypeIDTOFD,
        DevtypeIDTOFXD,
        DirectConnect,
        DirectSS,
        DualDrive,
        DualECD,
        DualFIDLegacy,
        EcdType,
        /// <summary>
        /// FID2 is 84 here, while SignalSourceModuleID.FID2 is 85, so equal names carry no equal
        /// integers across types.
        /// </summary>
        FID2,
        FID_850,
        FIDSignalOffsetCfg,
        FPD_and_FTLE,
        gctCCCPAC,
        gctDeviceFIDNitrogenPhosphorus,
        gctDeviceFIDXStream,
        gctDeviceFTD,
        gctDevicePDHID,
        gctNANOGEN,
        gctPackedCapillaryLC,
        gctPolar25MTemperatureControlledVaporizingInjectorEOS,
        gctTCDType3,
        gctTemperatureControlledVaporizingInjector,
        HeCons,
        HotSplitter,
        IQD,
        mFID,
        MmiGraphite,
        MS,
        MVI,
        /// <summary>
        /// Nitrogen here is 105, while GasID.Nitrogen is 3. The two are distinct types and convert
        /// only by name.
        /// </summary>
        Nitrogen,
        PPZ,
        PSDEPC,
        PTV_MMI,
        PtvSS,
        PULSED_PTV,
        PurgedSS,
        SMIS_LARGE,
        SS_Inlet100,
        SS_Inlet150,
        StandaloneAED,
        UnifiedVCC,
        /// <summary>
        /// XTR_LIT is the last member at 117. Appending new members after it keeps all existing
        /// integers unchanged, whereas inserting earlier renumbers everything below.
        /// </summary>
        XTR_LIT,
    }

    /// <summary>
    /// Clockwise is 0 and the default, CounterClockwise is 1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DirectionOfRotation {
        Clockwise,
        CounterClockwise,
    }

    /// <summary>
    /// Open is 0, so a door state that was never set reads as Open rather than Closed.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DoorState {
        Open,
        Closed,
    }

    /// <summary>
    /// Only "Unknown" deserialises for this type, and it maps to 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum EventNotificationEnum {
        Unknown,
    }

    /// <summary>
    /// 26 members run from START at 0, the default, to Temperature at 25. ECD, FID and TCD also
    /// appear in DeviceTypeID and ItemChoiceType with other integers. Here ECD is 4, FID 6 and TCD
    /// 13.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum EventType {
        START,
        VALVE,
        ANALOG_OUTPUT,
        AUX_HEATER_CHANNEL,
        /// <summary>
        /// EventType.ECD is 4, whereas ItemChoiceType.ECD is 0, so equal names across types do not
        /// imply equal numbers.
        /// </summary>
        ECD,
        ELCD,
        FID,
        HALOSONIC,
        MULTIMODE_INLET,
        MULTIPOSITION,
        PNEUM_AUX_CONTROL,
        PULSED_FPD,
        RESERVED,
        TCD,
        AFC_Control,
        AUX_Oven_Equilibration,
        AUX_Oven_SetPoint,
        AUX_Oven_State,
        Detector_GasFlow,
        ELECTROLYTIC,
        FIDC,
        Main_Oven_Equilibration,
        Pressure,
        Pressure_Control,
        Signal_Adjustment,
        /// <summary>
        /// Temperature closes the list at 25. SignalSourceSignalID.Temperature (32) and
        /// SignalSourceSubSystemID.Temperature (36) are unrelated values of other types.
        /// </summary>
        Temperature,
    }

    /// <summary>
    /// This single-member type accepts only the text "Unknown" and holds only 0 when written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum EventUnionALSDeviceChangedDeviceID {
        Unknown,
    }

    /// <summary>
    /// 18 members run from None at 0, the default, to Ultrapure at 17. Custom is 10.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum GasID {
        None,
        Helium,
        Hydrogen,
        /// <summary>
        /// Nitrogen is 3 and LN2_Nitrogen is 13. They are separate names, and whole-string matching
        /// keeps "Nitrogen" from ever mapping to the latter.
        /// </summary>
        Nitrogen,
        AnyGas,
        Argon,
        Air,
        O2,
        AirZero,
        CO2,
        Custom,
        Gas4,
        Gas5,
        LN2_Nitrogen,
        ArCH4,
        CarrierPrimary,
        Methane,
        Ultrapure,
    }

    /// <summary>
    /// STS3 is 0 and the default. htctFrontNoCarry7697 (4) begins in lower case and MODEL_7697A is
    /// 6. Each must appear in XML exactly as spelt.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum HeadspaceType {
        STS3,
        STXHS,
        EnhancedHSAdjusted,
        EnhancedHSExternal,
        htctFrontNoCarry7697,
        MicroInject,
        MODEL_7697A,
        MODEL_G1888,
        MODEL_G1890,
        MODEL_G1999,
        STS10_Integrated_STSOM,
        STS10_Standalone_STSOM,
    }

    /// <summary>
    /// As with the other one-member enums, any text but "Unknown" makes deserialisation throw.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InjectionErrorSampleSource {
        Unknown,
    }

    /// <summary>
    /// Declared with the single member Unknown, so the default and the only serialisable value are
    /// both 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InjectionErrorSource {
        Unknown,
    }

    /// <summary>
    /// NA is 0 and the default, Injecting is 1. An unassigned substate reads as NA.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InjectionSubstate {
        NA,
        Injecting,
    }

    /// <summary>
    /// SPLIT is 0 and the default. Spelling varies: off, vent and preventilate are lower case,
    /// while Closed, Sleep and Purge are capitalised. XML matching is case-sensitive, so "Off" or
    /// "Vent" would not deserialise.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InletMethodSetpointsOperationMode {
        SPLIT,
        SPLIT_PULSE,
        SPLITLESS,
        SPLITLESS_PULSE,
        SPLITLESS_TEMP,
        Constant,
        /// <summary>
        /// off is 6, counted from SPLIT at 0.
        /// </summary>
        off,
        SSL,
        Closed,
        SPLITLESS_FULL_VAPORIZATION,
        Sleep,
        Purge,
        SPLIT_FULL_VAPORIZATION,
        /// <summary>
        /// vent is 13.
        /// </summary>
        vent,
        VolatileIn,
        FLOW,
        /// <summary>
        /// preventilate is 16. Although it ends in "ventilate", only the whole string
        /// "preventilate" maps here, never vent.
        /// </summary>
        preventilate,
        PurgedSplitless,
        SplitSplitless,
        SSL_CC,
        /// <summary>
        /// VolatileSplitless is last at 20, giving 21 members.
        /// </summary>
        VolatileSplitless,
    }

    /// <summary>
    /// ZSPLIT is 0 and the default. gctMPS2, Ptv_2_TD and SS1177 follow as 1 to 3.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InletSamplerEnum {
        ZSPLIT,
        gctMPS2,
        Ptv_2_TD,
        SS1177,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ItemChoiceType {
        /// <summary>
        /// ECD is 0 and therefore the default of this type. Unknown is the last member at 6, so an
        /// unset value reads as ECD, not Unknown.
        /// </summary>
        ECD,
        FID,
        FPD,
        NPD,
        Other,
        TCD,
        Unknown,
    }

    /// <summary>
    /// 14 members run from ALSDeviceChanged at 0 to Warning at 13.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ItemChoiceType1 {
        ALSDeviceChanged,
        ALSStateTransition,
        AdvancedCtrThreshold,
        BarCodeNotification,
        ConfigurationChanged,
        /// <summary>
        /// The member named Default is 5. The type's actual default value, as for every enum
        /// without explicit numbers, is the 0 member ALSDeviceChanged.
        /// </summary>
        Default,
        Fault,
        MethodChanged,
        ReadinessChange,
        RunEnded,
        RunStarted,
        RunStateTransition,
        Shutdown,
        Warning,
    }

    /// <summary>
    /// ALSDefaultLocation is 0 and the default. The nine members run to TurretLocation at 8.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ItemChoiceType2 {
        ALSDefaultLocation,
        BlankRun,
        External,
        GasSamplingValve,
        Immediate,
        MiniSampleStation,
        SampleSelector,
        TrayLocation,
        TurretLocation,
    }

    /// <summary>
    /// NotLocked is 0, so a lock mode that is never assigned reads as NotLocked. Locked is 1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum KeyboardLockModeEnum {
        NotLocked,
        Locked,
    }

    /// <summary>
    /// Only "Unknown" round-trips. A cast to any other integer gives a value the serializer rejects
    /// on write.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ShoulderType {
        Unknown,
    }

    /// <summary>
    /// 16 members run from A3_ZEROED at 0, the default, to ZeroOff at 15. Several names differ only
    /// in case or wording, and XML text must match one of them exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalEvents {
        A3_ZEROED,
        DelayTime,
        HW_RESET,
        PLUG_ON_AUTOZERO,
        RAW_OVERRANGE,
        RAW_VAL_LOW,
        SIGNAL2_OVERRANGE,
        SignalDelay,
        SignalFreeze,
        SignalResume,
        /// <summary>
        /// SignalZero is 10, and is a separate name from Zero at 12.
        /// </summary>
        SignalZero,
        Store,
        /// <summary>
        /// Zero is 12, ZEROED is 14 and ZeroOff is 15. Because matching is case-sensitive, "Zeroed"
        /// maps to none of them.
        /// </summary>
        Zero,
        ZERO_LIMIT_EXCEEDED,
        ZEROED,
        ZeroOff,
    }

    /// <summary>
    /// 126 members run from NC at 0, the default, to ValveBoxFlow at 125. Several names here (MSD,
    /// FID2, Error) share spelling with members of other enums but not their integers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalSourceModuleID {
        NC,
        PCIMODULE_TRANS_AUX,
        PCIMODULE_TRANS_MAIN,
        PSDEPC1,
        SIGNAL_BACK_PRIMARY,
        SIGNAL_FRONT_PRIMARY,
        OptionalAux,
        PCIMODULE_TRANS_AUX2,
        SIGNAL_AUX1,
        SIGNAL_AUX3,
        SIGNAL_BACK_SECONDARY,
        SIGNAL_FRONT_SECONDARY,
        /// <summary>
        /// _NVCC is 12. Its leading underscore is written into and expected in the XML text.
        /// </summary>
        _NVCC,
        AQUISITION_BACK,
        AQUISITION_FRONT,
        PCIMODULE_DET_B,
        PCIMODULE_DET_E,
        PCIMODULE_TRANS_BACKPLANE,
        PCIMODULE_TRANS_COLUMN1,
        PCIMODULE_TRANS_COLUMN2,
        ThermalAux1,
        ALTALOG,
        ALTALOG2,
        AQM,
        Aux,
        BACK_DETECTOR,
        DenseAluminumPlasmaDetector,
        Det1,
        Det2,
        Det3,
        DI,
        ElectrolyticConductivityDetector,
        EventRelays,
        FlameIonizationDetector,
        FlameIonizationDetector10u,
        FlameIonizationDetector15u,
        FlameIonizationDetector5u,
        FRONT_DETECTOR,
        GCxGCCC,
        MicroElectronCaptureDetector,
        /// <summary>
        /// MSD is 40 here, while DeviceTypeID.MSD is 31.
        /// </summary>
        MSD,
        NitrogenPhosphorusDetector,
        PCM1,
        PCM2,
        PCM3,
        Quadrupole,
        RemoteReadyPackets,
        S16440_60000,
        SIGNAL_BACK_FRONT_ZEROED,
        TEST_PLOT,
        ThermalAux2,
        ThermalAux3,
        ThermalConductivityDetector,
        /// <summary>
        /// _ADVANCED_ANALYTICS_MODULE_B is 53. As with every underscore-prefixed name here, the
        /// serialised text keeps the underscore.
        /// </summary>
        _ADVANCED_ANALYTICS_MODULE_B,
        _ADVANCED_ANALYTICS_MODULE_C,
        _HEATED_VALVE_BOX_HEATER_0,
        _HEATED_VALVE_BOX_HEATER_1,
        _INTEGRATED_HEADSPACE,
        AQMMS1,
        AQMMS2,
        AUX0,
        AUX1,
        AUX1_DETECTOR,
        Aux2,
        Aux3,
        AUX3_DETECTOR,
        AUXEPC,
        BCD,
        CFT,
        Column,
        DataAcquisition_AnalogInputs,
        Detector1,
        Detector2,
        Detector3,
        Detector4,
        Detector_DontCare,
        DEVICE7,
        DEVICE8,
        DEVICE9,
        DISP_1,
        DISP_2,
        DISP_3,
        DISP_4,
        /// <summary>
        /// Error is 83 and is an ordinary member. Code testing for a failed signal source by
        /// comparing to 0 would be testing for NC instead.
        /// </summary>
        Error,
        FID1,
        FID2,
        FID3,
        FlowSensorAuxiliaryOven,
        GC_BackInlet,
        GC_FrontInlet,
        GcError,
        HPPSCIA,
        HPPSDA,
        Inlet3,
        Inlet4,
        Inlet5,
        Inlet6,
        InletAuxInjection,
        InletColumn2Pressure,
        InletColumnPressureEndOfRun,
        IQDET,
        MiscModules_AC_CumulativeFlow,
        MiscModules_DigitalInputs,
        MiscModules_Temperature,
        MSD_Heater,
        PCIMODULE_AUX,
        PCIMODULE_DET_J,
        PCIMODULE_DET_K,
        PCIMODULE_DET_SCD_ON,
        PCIMODULE_DET_SCD_ON_NEW,
        PCIMODULE_OVEN,
        PCIMODULE_TRANS_COLUMN3,
        PCIMODULE_TRANS_COLUMN4,
        PCIMODULE_TRANS_RUNBOARD,
        PCM4,
        PSDEpc2,
        PSDEpc3,
        PSDEpc4,
        QQQ,
        Septum,
        Septum2,
        ThermalAux4,
        ThermalAux5,
        ThermalAux6,
        ThermalAux7,
        /// <summary>
        /// ValveBoxFlow is last at 125.
        /// </summary>
        ValveBoxFlow,
    }

    /// <summary>
    /// 33 members run from UNKNOWN at 0, upper case and the default, to Temperature at 32. Names
    /// such as _ACTUAL and _SETPOINT keep their leading underscore in XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalSourceSignalID {
        UNKNOWN,
        PCISIGNALID_PRESSURES,
        /// <summary>
        /// _ACTUAL is 2, _SETPOINT 3 and _POWER 4.
        /// </summary>
        _ACTUAL,
        _SETPOINT,
        _POWER,
        PCISIGNALID_SIGNAL_1,
        PCISIGNALID_SIGNAL_2,
        /// <summary>
        /// Pressure is 7 here, while SignalSourceSubSystemID.Pressure is 20, so the two convert
        /// only by name.
        /// </summary>
        Pressure,
        _KD,
        _KI,
        _MAX,
        Meter_1_Temperature_Capillary,
        OptionalAuxADC1,
        OptionalAuxADC2,
        OptionalAuxADCAuxSource,
        ReadyState,
        AuxHeater,
        COLUMN_COMPENSATED_1,
        COLUMN_COMPENSATED_2,
        COLUMN_COMPENSATED_3,
        COLUMN_COMPENSATED_4,
        CompensationProfile1,
        CompensationProfile2,
        Det_Hdwr_EW_Coll_Bias,
        EventState,
        InjectorHray,
        LTM_HeaterT1,
        LTM_HeaterT2,
        R6,
        R7,
        R8,
        R9,
        Temperature,
    }

    /// <summary>
    /// 37 members run from None at 0, the default, to Temperature at 36. _EPC (4), _GPS and
    /// _AMBIENT_COOLANT_TEMPERATURE serialise with their underscore.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalSourceSubSystemID {
        None,
        PCISUBSYSTEM_TRANS_TEMPERATURE,
        PCISUBSYSTEM_IQ_SIGNAL,
        PCISUBSYSTEM_TRANS_ADC,
        _EPC,
        ColumnOven,
        PCISUBSYSTEM_TRANS_PRESSURES,
        Pneumatics,
        DetectorEPC,
        Actual,
        ColumnPressure,
        E_Actual,
        Flow,
        FlowPressureValue,
        _GPS,
        OptionalAux,
        PRESS_PNEU1,
        ColumnEPCPneum,
        DATA_CHANNEL,
        ElectroMeter,
        /// <summary>
        /// Pressure is 20, counted from None at 0.
        /// </summary>
        Pressure,
        PT,
        Sensor,
        Solenoid1,
        _AMBIENT_COOLANT_TEMPERATURE,
        DetectorEPCDynamic,
        DetectorHardware,
        FLOW_PNEU1,
        FPD_Plus_Emission_Block_Heater,
        Heater,
        HEATER_ZONE1,
        HEATER_ZONE2,
        LIST,
        PRESS_SIG,
        RemoteReadyPackets,
        SigA,
        Temperature,
    }

    /// <summary>
    /// This one-member type holds only Unknown (0). Incoming text of any other spelling throws
    /// during deserialisation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum TangentSkimModeEnum {
        Unknown,
    }

    /// <summary>
    /// Ready is 0, so a thermal zone state that was never assigned reads as Ready, not Off.
    /// ReadyAndIdle is 1, TemperatureError 2 and Off 3.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ThermalZoneState {
        Ready,
        ReadyAndIdle,
        TemperatureError,
        Off,
    }

    /// <summary>
    /// Only the text "Unknown" deserialises into this type, giving 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum TimedIntegrationEventEnum {
        Unknown,
    }

    /// <summary>
    /// ttUnknown is 0 and the default. The tt prefix is part of every name and so of the XML text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum TurretType {
        ttUnknown,
        ttSpotFractal,
        ttSpotWaste,
        ttSpotWasteTray,
    }

    /// <summary>
    /// notinstalled is 0, in lower case, and the default. The 21 members run to TWO_POS_TEN_PORT at
    /// 20.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ValveType {
        notinstalled,
        SixPort8LoopGCxGC,
        mpv,
        gsv,
        TenPort4LoopRipTide,
        FullLoop,
        TWO_POS_SIX_PORT,
        TWO_POS_TWELVE_PORT_SLIM_DESK,
        DEANS,
        FOURPORT,
        FourPort16LoopSpot,
        gctWeakAnionExchange,
        GCxGC,
        GCxGCModulator,
        GCxGCModulatorSpot,
        LLD,
        OneCycleRipTide,
        Other,
        /// <summary>
        /// SIXPORT is 18, while TWO_POS_SIX_PORT is 6. They are distinct strings and distinct
        /// values.
        /// </summary>
        SIXPORT,
        TWO_POS_FOURTH_PORT,
        TWO_POS_TEN_PORT,
    }

    /// <summary>
    /// A single member leaves 0 as both the default and the only value the serializer will write.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum WBPauseStateEnum {
        Unknown,
    }

    /// <summary>
    /// Like the other one-member enums here, it round-trips only "Unknown". Every other incoming
    /// string makes deserialisation fail.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum WeightStatusEnum {
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_ID_Type {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_MetaData {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_PrimaryCounter {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AlsLogEntry {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AlsLogRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSVariableInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AnalogOutChannel {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class APCInfoType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BarcodeVialRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BlankRunResult {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BusConfig {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BusStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CalibrationInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CancelDiagnosticProcedureReq {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CFTDeviceVariableConfig {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChallengeLicenseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesMethod {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesReport {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesReportInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesReportListRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesReportRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColCompInfoEntryColCompEntry {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColumnBarcodeData {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ConnectDeviceRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ContinueInjectionRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CounterInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CpfLabel {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CryoFocusMethod {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DataSample {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DeleteDiagnosticLogsRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DeviceControl {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DeviceEEPROMType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DeviceInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DiagnosticLogInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_DescriptionListArgs {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_ListType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_ParameterArgs {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_Status {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_ThresholdParameterArgs {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EventUnionBarCodeNotification {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EventUnionConfigurationChanged {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EventUnionMethodChanged {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EventUnionReadinessChange {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EventUnionRunEnded {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EventUnionRunStateTransition {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ExtendRunInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class FPDFilterType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GasCleanStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GasifierStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GasifierVariableConfiguration {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GatherLogsReq {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GatherLogsStatusInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_ColumnInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_PCMInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetClockResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetConnectionContextRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetCPFLabelRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetCPFLabelResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetEMF_MetaDataRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetEMF_StatusRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetEMFResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetLogResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetMethodPlusParameters {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetMfgLabelRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetMfgLabelResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetSequenceRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GuardChipBarcodeData {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GuardChipInfoRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeadspaceConfiguration {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HealthReport {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HealthReportRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeaterVariableInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeConsModuleMethod {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeConsModuleStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeConsVariableConfiguration {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HydrogenSensorCalibrationInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HydrogenSensorInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HydrogenSensorStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HydrogenSensorVariableConfiguration {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class InletStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class InstrumentID {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class InstrumentModeStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class InstrumentScheduleEntryType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class IntuvoCooldownSettings {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class IsFeatureSupportedItem {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class KeyPressedEvent {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LeaseTerms {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LicenseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LinerBarcodeData {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LinerInfoRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LogRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ManufacturingDateStringResponseArgs {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ManufacturingResponseArgs {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSDMethod {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSDStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class NotReadyReason {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class NVCCVariableConfiguration {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class OvenInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class OverlapMethodSettings {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationMethod {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPConfigurationManifest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPControl {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPXCDStatusFCM {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPXCDStatusH2FlowChannel {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPXCDStatusHeater {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPXCDStatusOxFlowChannel {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPXCDStatusPmt {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPXCDStatusSignalModule {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PSDEPCMethod {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PSDEPCStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReadBarcodeRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReadDisplayResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RebootRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RecoverableError {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReferenceChromatogramInfo {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReferenceChromatogramRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReleaseDeviceChannelRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RequestHeader : System.Web.Services.Protocols.SoapHeader {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RequestLicenseResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ResetCounterRequestCounter {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RunningTime {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SelectorStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SelectorVariableConfiguration {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceCheckRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceCheckResult {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceList {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceValidateRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceValidateResult {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetCPFLabelRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetDefaultThresholdRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetInjectionSource {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetLEDRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetMfgLabelRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetValveStatusRequestValve {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StageDiagnosticLogResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StartRequestSampleSourceBlankRun {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SubscribeToDataRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SubscribeToDisplayRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SyringeBarcodeData {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SyringeInfoRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class TestCreateLogEntry {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ThresholdCrossedEventInfoArgs {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class TrapConfig {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UnmountDeviceRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UnstageDiagnosticLogRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UnstageDiagnosticLogResponse {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UpdateFirmwareRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UserDefinedEMF_ParameterArgs {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ValveBoxMethod {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ValveMethod {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ValveState {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfigurationMSS {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfigurationPSDEPC {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfigurationQQQ {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfigurationValve {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class WakeupParameters {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class WFSType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class WriteDisplayRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ZeroInletPressureRequest {
    }
}
