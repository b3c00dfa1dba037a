// Schema types of the GC web service that the files use and no generated file of this folder declares:
// written here in their plainest XML-serialisable form.

namespace Agilent.Analytical.WS7890.Client {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum _EMF_Type {
        /// <summary>
        /// Value 0, so a _EMF_Type that is never assigned holds Integer and serializes as the text
        /// "Integer". A new _EMF_ID_Type's Type is one example.
        /// </summary>
        Integer,
        Duration,
        Time,
        AGE,
        /// <summary>
        /// XmlSerializer matches enum text case-sensitively. "FLOAT" reads back as this member, but
        /// "Float" or "float" makes Deserialize throw InvalidOperationException.
        /// </summary>
        FLOAT,
        Current,
        STRING,
        UINT,
        /// <summary>
        /// No XmlEnumAttribute renames any member here, so the XML text is the identifier exactly
        /// as written, leading underscore included: "_PPCounter".
        /// </summary>
        _PPCounter,
        BYTE,
        LIFE,
        _PPRemainingCounter,
        DateTimeSinceReset,
        Flow,
        Voltage,
        _PPUndefined,
        _PPUnknownType,
        /// <summary>
        /// Matched only in this uppercase spelling. "Custom" is a member of BusControlModeEnum and
        /// GasID, not of this type.
        /// </summary>
        CUSTOM,
        DayTime,
        DoubleArray,
        eControlRestart,
        eControlStop,
        eControlTerminate,
        ENUM,
        IntArray,
        Percentage,
        Pressure,
        System,
        /// <summary>
        /// Last member, value 28, counting from Integer at 0. Inserting a member above shifts every
        /// later integer. XML carries names, so it is unaffected; only code that casts to or from
        /// int sees the change.
        /// </summary>
        UIntArray,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum _ThresholdType {
        /// <summary>
        /// Value 0, so a _ThresholdType that is left unset reads as ERROR, not WARNING.
        /// </summary>
        ERROR,
        /// <summary>
        /// Value 1.
        /// </summary>
        WARNING,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ACVoltageID {
        /// <summary>
        /// Value 0. OvenInfo.Voltage has no Specified flag, so an OvenInfo whose Voltage is never
        /// set still writes Voltage="Low".
        /// </summary>
        Low,
        V120,
        /// <summary>
        /// Matched by this exact identifier. The members of this enum use different casing styles,
        /// and none is normalised when the XML is read.
        /// </summary>
        vac200To250Volts,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ALSBarcodeSymEnum {
        /// <summary>
        /// Only member. Code128 is therefore the sole value XmlSerializer accepts for this type in
        /// either direction. Casting any other integer to ALSBarcodeSymEnum makes serialization
        /// throw.
        /// </summary>
        Code128,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ALSInjModeEnum {
        /// <summary>
        /// Value 0, so an unset ALSInjModeEnum is InternalSampleWashWithCleanupInject. Normal is
        /// value 8 in declaration order, so it is not the default.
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
        /// Value 8. It has to be assigned explicitly to be used.
        /// </summary>
        Normal,
        SingleToughInject,
        /// <summary>
        /// Last member, value 10.
        /// </summary>
        TwoLayerLVI,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ALSLocation {
        /// <summary>
        /// Value 0 and the default of an ALSLocation. BACK is 1.
        /// </summary>
        FRONT,
        BACK,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum AlsPrepStateEnum {
        /// <summary>
        /// Single member, so the only XML an AlsPrepStateEnum can carry is "Unknown". Any other
        /// text fails deserialization.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum AlsSolventMode {
        /// <summary>
        /// A C# identifier cannot begin with a digit, so this member starts with an underscore.
        /// With no XmlEnumAttribute, that underscore is part of the XML text "_1PerCarouselSample".
        /// </summary>
        _1PerCarouselSample,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ALSStatusRunState {
        /// <summary>
        /// Value 0 and the default. The integers run in declaration order: STANDBY is 1, and
        /// WaitingForTimeToInitiateSequenceOrSample is 27.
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
        /// <summary>
        /// Compared as a whole name, so the text "FLUSHING_VIAL" never reads as FLUSHING, nor the
        /// reverse.
        /// </summary>
        FLUSHING_VIAL,
        Idle,
        InjectedNoRun,
        Injecting,
        InjectionCompletedSignalDataSaved,
        MovingHome,
        MovingTo,
        Offline,
        /// <summary>
        /// The uppercase members, such as PAUSED and RUNNING, must appear uppercase in XML. The
        /// text "Paused" would be rejected.
        /// </summary>
        PAUSED,
        /// <summary>
        /// ReadyStandby (19) and STANDBY (1) are separate members. Code that waits for one does not
        /// see the other.
        /// </summary>
        ReadyStandby,
        Reset,
        RUNNING,
        SERVICE,
        StartingSequenceOrSample,
        StopCompletedWithErrorOrUnavailable,
        StoppingSequenceOrSample,
        WaitingForColumnOven,
        /// <summary>
        /// Last member, value 27.
        /// </summary>
        WaitingForTimeToInitiateSequenceOrSample,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ALSTrayRackState {
        /// <summary>
        /// Value 0, so an unset ALSTrayRackState reads as NotInstalled.
        /// </summary>
        NotInstalled,
        /// <summary>
        /// Value 1. It must be set explicitly.
        /// </summary>
        Installed,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum BarcodeDataStatus {
        /// <summary>
        /// Single member. Good is the only BarcodeDataStatus that XmlSerializer will read or write,
        /// so GuardChipBarcodeData.StatusCode serializes as "Good".
        /// </summary>
        Good,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum BarcodeStatusEnum {
        /// <summary>
        /// Single member. As with the other one-member enums here, the type's default and its only
        /// valid XML text coincide.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum BaselineCorrectionMode {
        /// <summary>
        /// Only member, value 0.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum BusControlModeEnum {
        /// <summary>
        /// Value 0, so BusControlModeEnum defaults to Custom. Standard is 1.
        /// </summary>
        Custom,
        Standard,
        Dome,
        Secondary,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum BusType {
        /// <summary>
        /// Value 0. BusConfig.Type has no Specified flag, so a BusConfig whose Type is never set
        /// writes Type="D3".
        /// </summary>
        D3,
        NetworkedBackflush,
        Back,
        SingleSideWithNetworkedPM,
        AnotherMicroMoule,
        Placement2Torch2loc,
        SIGNAL_SEPARATION_FID_WITH_MS,
        SIGNAL_SEPARATION_MS_NO_FID,
        SIGNAL_SEPARATION_MSAUX,
        AccurateMassPostColumnBackflush,
        ECC,
        /// <summary>
        /// Value 11, counting from D3. Only code that casts BusType to or from int depends on that
        /// number, since XML carries the name.
        /// </summary>
        Front,
        NetworkedCentral,
        NetworkedCentralWithNetworkedPM,
        NetworkedFront,
        /// <summary>
        /// None is not the default of this enum: it is value 15, and an unset BusType is D3.
        /// </summary>
        None,
        P_8890_Backflush,
        SIGNAL_SEPARATION_MS_WITH_FID,
        SingleSide,
        SPLIT,
        Y_Dual_Source_PSD_Backflush,
        Z_Neon_Het_Source_PSD,
        B_TwoColumn_Det2_Fore,
        ColumnCut,
        NO_DETECTORS,
        PostColumnBackflush,
        R_Dual_Restrictor,
        S_Backflush,
        SIGNAL_SEPARATION_FID_ONLY,
        SIGNAL_SEPARATION_MS_ONLY,
        SIGNAL_SEPARATION_MSAUX_ATT1,
        T_Helium_Het_Source_PSD,
        /// <summary>
        /// Value 32. Like None, Undefined is not value 0, so it only appears when assigned.
        /// </summary>
        Undefined,
        V_BaxterValve,
        W_BaxterDiverter,
        AMAZ,
        /// <summary>
        /// A separate member from Back (value 2). The XML texts "Back" and "BACK_DETECTOR" map to
        /// different values.
        /// </summary>
        BACK_DETECTOR,
        BusTypeEem3Fpressure,
        BusTypeEemandSpmImpCompr,
        BusTypeEemPlusSpm_6,
        BusTypeFidEem,
        BusTypeFidEemSFC,
        BusTypeFidEmpcm,
        BusTypeFidEmpcmSFC,
        BusTypeFidGsv,
        BusTypeFidSpm,
        BusTypeFidSspm6890,
        BusTypeFspmFlowGen2,
        BusTypeFspmFutureGen,
        BusTypeFspmSeparateFutureGen,
        BusTypeSpmDpg,
        BusTypeTitanSpmAlpha,
        BusTypeTitanSpmAlphaHys,
        C_TwoColumn_Det1_Fore,
        D_MSD_Direct,
        Delivery_9000A,
        DFID,
        DUAL_BACK_DETECTOR,
        DUAL_BACK_DETECTOR_WITH_FID,
        DUAL_FRONT_DETECTOR,
        DUAL_FRONT_DETECTOR_ONLY,
        DualColumn,
        E_MSD_Backflush,
        ECD,
        F_MSD_Splitter,
        FID,
        FIDPSDBus,
        FIDPSDBus2,
        FIDPSDBus3,
        FIDPSDBus4,
        FIDServoValveBus,
        /// <summary>
        /// Separate from Front (value 11). Matching compares the whole name and its case.
        /// </summary>
        FRONT_DETECTOR,
        gctManifoldControl,
        MS,
        N_7200_CDetTee,
        NPD,
        PostColumnAndMSBackflush,
        PostColumnForward,
        PP,
        PreColumnBackflush,
        SIGNAL_SEPARATION_FIDAUX,
        SingleColumn,
        SS,
        SwitchingColumnDual,
        TCD_fnp,
        TCD_pf,
        TCD_pnf,
        /// <summary>
        /// Last BusType member. Its lowercase first letter is part of the XML text "u_ECD".
        /// </summary>
        u_ECD,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum CalibrationModeID {
        /// <summary>
        /// Value 0. GC_ColumnInfo.CalibrationMode has no Specified flag, so it is written as
        /// "Unknown" when never set.
        /// </summary>
        Unknown,
        /// <summary>
        /// Value 1. Off, No_Column (8) and No_Calibration (12) are separate members, and a test for
        /// one does not match the others.
        /// </summary>
        Off,
        ComputeLength,
        ComputeLengthAndDiameter,
        CalculateDandL,
        ComputeDiameter,
        EmptyTubing,
        EmptyTubingLowFlow,
        No_Column,
        CalculateD,
        CalculateL,
        Fast_Column,
        No_Calibration,
        Only_Retention_Conditioning,
        Only_Retention_Method,
        /// <summary>
        /// Last member, value 15.
        /// </summary>
        SoftwareMeasured,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum CFTTypeEnum {
        /// <summary>
        /// Value 0. CFTDeviceVariableConfig.CFTType is written without a Specified flag, so an
        /// unset one serializes as "Disabled".
        /// </summary>
        Disabled,
        Active,
        AFT,
        Dean_Switch,
        Passive,
        Splitter,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum CheckoutSampleType {
        /// <summary>
        /// Value 0, so ChromatographicAttributesSignalParameters.CheckoutSample writes "None" when
        /// never set.
        /// </summary>
        None,
        ECD,
        FID,
        FPD,
        /// <summary>
        /// A member of its own, value 5. The enum does not relate it to ECD at 1.
        /// </summary>
        Japan_ECD,
        Japan_FPD,
        NPD,
        TCD,
        /// <summary>
        /// Last member, value 8.
        /// </summary>
        HeadSpace,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ColCompDataState {
        /// <summary>
        /// Single member, so ColCompInfoEntryColCompEntry.DataValidFlag can only serialize as
        /// "GOOD".
        /// </summary>
        GOOD,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ColumnFlowModeEnum {
        /// <summary>
        /// Value 0. PSDEPCMethod.Mode is written only when ModeSpecified is true. When the
        /// attribute is absent, a read leaves Mode as Unused and ModeSpecified false.
        /// </summary>
        Unused,
        ConstantFlow,
        ConstantPressure,
        PressureProgramming,
        ProgrammedFlow,
        LinearVelocity,
        FixedOutlet,
        /// <summary>
        /// Uppercase in XML as in code. The text "PostRunFlow" would not match.
        /// </summary>
        POSTRUNFLOW,
        VelocityProg,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ConnectionPointEnum {
        /// <summary>
        /// Value 0. ChannelType and the PSDEPC and QQQ configuration classes write ConnectionPoint
        /// only while their ConnectionPointSpecified flag is true.
        /// </summary>
        Pre,
        BackPressureInlet,
        BackPressureOutlet,
        /// <summary>
        /// Value 3. An unset ConnectionPoint never holds it, so it must be assigned explicitly.
        /// </summary>
        NotConnectionPoint,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ConnectionState {
        /// <summary>
        /// Value 0. Offline is 1 and Connected is 2.
        /// </summary>
        UNKNOWN,
        Offline,
        Connected,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ConnectionType {
        /// <summary>
        /// Only member, value 0.
        /// </summary>
        UNKNOWN,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum CounterActionID {
        /// <summary>
        /// Value 0. CounterThresholdInfo.Action has no Specified flag, so it is written as
        /// "ServiceDue" when never set.
        /// </summary>
        ServiceDue,
        UnitDisabled,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum CounterTypeID {
        /// <summary>
        /// Value 0 and the default of CounterInfo.Type. RunTimeCounter is 1.
        /// </summary>
        PositionOrTimeCounter,
        RunTimeCounter,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum CryoTypeID {
        /// <summary>
        /// Value 0. HeaterVariableInfo.CryoType is written only when CryoTypeSpecified is true.
        /// When the attribute is absent, a read leaves NoInstalledCryo with the flag false.
        /// </summary>
        NoInstalledCryo,
        LN2,
        CO2,
        CRYOVALVE1,
        CM3056BC,
        COLID,
        CRYOLIQCO2VALVE,
        NORMAL,
        /// <summary>
        /// Leading underscore because the name would otherwise begin with a digit. The XML text
        /// keeps it.
        /// </summary>
        _3rdPartyCryogenicValveLiq,
        _3rdPartyCryogenicValveTrap,
        CRYOLIQCO2,
        InvalidCryo,
        /// <summary>
        /// Neither InvalidCryo (11) nor NOT_SPECIFIED (12) is the default. Both must be set
        /// explicitly.
        /// </summary>
        NOT_SPECIFIED,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum CryoValveTypeEnum {
        /// <summary>
        /// Only member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DetectorMethodSetpointsState {
        /// <summary>
        /// Value 0. Off is 1, Enabled 2, On_Negative 3 and On 4.
        /// </summary>
        UNKNOWN,
        Off,
        Enabled,
        /// <summary>
        /// Matched as a whole name, so "On_Negative" and "On" never stand for each other.
        /// </summary>
        On_Negative,
        On,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DetectorPositionID {
        /// <summary>
        /// Value 0. Back is 1.
        /// </summary>
        Front,
        Back,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DetectorSignalStatusEnum {
        /// <summary>
        /// Spelled "UNKNOWN", while DetectorStateType and several other enums here use "Unknown".
        /// Text taken from one type does not read as the other.
        /// </summary>
        UNKNOWN,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DetectorStateType {
        /// <summary>
        /// Single member, "Unknown".
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DeviceTypeID {
        /// <summary>
        /// Value 0, so ReferenceChromatogramInfo.DetectorType writes "None" when never set.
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
        /// Unknown is value 21, not 0, so an unset DeviceTypeID is None, not Unknown.
        /// </summary>
        Unknown,
        FPDIQ,
        gctDeviceNXAEOS,
        gctTemperatureControlledVaporizingInjectorEOS,
        KXCDVer35,
        uECD,
        DualTCD,
        FPD_Plus,
        FPD_PULSED,
        KNCDVer34,
        /// <summary>
        /// MSD and the MS member further down are different values with different XML texts.
        /// </summary>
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
        /// Last DeviceTypeID member.
        /// </summary>
        XTR_LIT,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DirectionOfRotation {
        /// <summary>
        /// Value 0. CounterClockwise is 1.
        /// </summary>
        Clockwise,
        CounterClockwise,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DoorState {
        /// <summary>
        /// Open is value 0, so an unset DoorState reads as Open rather than Closed.
        /// </summary>
        Open,
        Closed,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum EMFType {
        /// <summary>
        /// Value 0 and the default EMFType.
        /// </summary>
        GCColumn1,
        GCInlet1,
        Oven,
        MSD,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum EventNotificationEnum {
        /// <summary>
        /// Only member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum EventType {
        /// <summary>
        /// Value 0 and the default EventType.
        /// </summary>
        START,
        VALVE,
        ANALOG_OUTPUT,
        AUX_HEATER_CHANNEL,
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
        /// <summary>
        /// Shares its name with members of _EMF_Type and SignalSourceSignalID, but the enums are
        /// distinct types. They convert to each other only through a cast, which maps by number,
        /// not by name.
        /// </summary>
        Pressure,
        Pressure_Control,
        Signal_Adjustment,
        Temperature,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum EventUnionALSDeviceChangedDeviceID {
        /// <summary>
        /// Single member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum FeatureSupported {
        /// <summary>
        /// Value 0, so IsFeatureSupportedItem.Supported reads NotSupported when it was never set.
        /// </summary>
        NotSupported,
        Supported,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum GasCleanModuleState {
        /// <summary>
        /// Only member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum GasID {
        /// <summary>
        /// Value 0. ChannelType.Gas and the other GasID attributes in this namespace have no
        /// Specified flag, so an unset gas is written as "None".
        /// </summary>
        None,
        Helium,
        Hydrogen,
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
        /// <summary>
        /// Distinct from Nitrogen (3). The XML value "LN2_Nitrogen" reads only as this member.
        /// </summary>
        LN2_Nitrogen,
        ArCH4,
        CarrierPrimary,
        Methane,
        Ultrapure,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum HeadspaceCommunicationState {
        /// <summary>
        /// Single member, so HeadspaceInformation.Status can only serialize as
        /// "Connection_Established".
        /// </summary>
        Connection_Established,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum HeadspaceType {
        /// <summary>
        /// Value 0, the HeadspaceInformation.Type written when none is set.
        /// </summary>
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum HydrogenSensorState {
        /// <summary>
        /// Single member. HydrogenSensorState, InjectionErrorSampleSource and InjectionErrorSource
        /// each accept only "Unknown".
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InjectionErrorSampleSource {
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InjectionErrorSource {
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InjectionSubstate {
        /// <summary>
        /// Value 0, so VialStatus.CurrentVialProcessStep reads NA when never set.
        /// </summary>
        NA,
        Injecting,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InletMethodSetpointsOperationMode {
        /// <summary>
        /// Value 0. SPLIT_PULSE is 1 and SPLITLESS 2.
        /// </summary>
        SPLIT,
        SPLIT_PULSE,
        SPLITLESS,
        SPLITLESS_PULSE,
        SPLITLESS_TEMP,
        Constant,
        /// <summary>
        /// Lowercase in code and therefore in XML. "Off" or "OFF" fails to deserialize.
        /// </summary>
        off,
        SSL,
        Closed,
        SPLITLESS_FULL_VAPORIZATION,
        Sleep,
        Purge,
        SPLIT_FULL_VAPORIZATION,
        /// <summary>
        /// Lowercase, value 13. Like off and preventilate, it is matched only in that spelling.
        /// </summary>
        vent,
        VolatileIn,
        FLOW,
        preventilate,
        PurgedSplitless,
        SplitSplitless,
        SSL_CC,
        /// <summary>
        /// Last member.
        /// </summary>
        VolatileSplitless,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InletSamplerEnum {
        /// <summary>
        /// Value 0.
        /// </summary>
        ZSPLIT,
        gctMPS2,
        Ptv_2_TD,
        SS1177,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InstrumentModeType {
        /// <summary>
        /// Single member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InstrumentScheduleOperationType {
        /// <summary>
        /// Value 0, so InstrumentScheduleEntryType.Action defaults to SleepEvent. WakeEvent (1) and
        /// WakeUp (2) are separate members.
        /// </summary>
        SleepEvent,
        WakeEvent,
        WakeUp,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum IntuvoCooldownModes {
        /// <summary>
        /// Value 0. EquilibriumTime is 1 and Normal 2, so Normal is not the default of this enum.
        /// </summary>
        NONE,
        EquilibriumTime,
        Normal,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ItemChoiceType {
        /// <summary>
        /// Value 0. Unknown is the last member, 6, and is not the default.
        /// </summary>
        ECD,
        FID,
        FPD,
        NPD,
        Other,
        TCD,
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ItemChoiceType1 {
        /// <summary>
        /// Value 0 of ItemChoiceType1.
        /// </summary>
        ALSDeviceChanged,
        ALSStateTransition,
        AdvancedCtrThreshold,
        BarCodeNotification,
        ConfigurationChanged,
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ItemChoiceType2 {
        /// <summary>
        /// Value 0 of ItemChoiceType2.
        /// </summary>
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum KeyboardLockModeEnum {
        /// <summary>
        /// Value 0. Locked is 1.
        /// </summary>
        NotLocked,
        Locked,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum KeyboardLockOptions {
        /// <summary>
        /// Same names and order as KeyboardLockModeEnum, so a cast through int maps each member to
        /// its namesake. The two types do not convert implicitly.
        /// </summary>
        NotLocked,
        Locked,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum LTMType {
        /// <summary>
        /// Single member.
        /// </summary>
        None,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ShoulderType {
        /// <summary>
        /// Single member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalEvents {
        /// <summary>
        /// Value 0 and the default of SignalEvents.
        /// </summary>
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
        /// SignalZero (10), Zero (12) and ZEROED (14) are three separate members. Matching is by
        /// whole, case-sensitive name.
        /// </summary>
        SignalZero,
        Store,
        Zero,
        ZERO_LIMIT_EXCEEDED,
        ZEROED,
        /// <summary>
        /// Last member, value 15.
        /// </summary>
        ZeroOff,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalSourceModuleID {
        /// <summary>
        /// Value 0 and the default.
        /// </summary>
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
        /// <summary>
        /// "Aux" here, "AUX0" and "AUX1" below, and "Aux2" are separate members. The XML text must
        /// match one of them exactly, case included.
        /// </summary>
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
        /// Reached as SignalSourceModuleID.Error, so the name does not clash with Error members of
        /// other enums or with the string properties called Error.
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
        /// Last member.
        /// </summary>
        ValveBoxFlow,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalSourceSignalID {
        /// <summary>
        /// Value 0 and the default.
        /// </summary>
        UNKNOWN,
        PCISIGNALID_PRESSURES,
        /// <summary>
        /// Leading underscore kept in the XML text "_ACTUAL".
        /// </summary>
        _ACTUAL,
        _SETPOINT,
        _POWER,
        PCISIGNALID_SIGNAL_1,
        PCISIGNALID_SIGNAL_2,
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
        /// <summary>
        /// Last member.
        /// </summary>
        Temperature,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalSourceSubSystemID {
        /// <summary>
        /// Value 0 and the default.
        /// </summary>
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum TagValidity {
        /// <summary>
        /// Single member, so ColumnEEPROM.Validity can only serialize as "Valid".
        /// </summary>
        Valid,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum TangentSkimModeEnum {
        /// <summary>
        /// Single member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ThermalZoneID {
        /// <summary>
        /// Value 0. ColumnSegment.HeaterID and GC_ColumnInfo.HeaterID have no Specified flag, so an
        /// unset heater is written as "Not_Installed".
        /// </summary>
        Not_Installed,
        MainOven,
        /// <summary>
        /// "Aux", "Aux2" and "Aux3" are separate members with values 2, 3 and 4.
        /// </summary>
        Aux,
        Aux2,
        Aux3,
        LtmPpc,
        Ltm,
        MSD,
        ValveBox,
        AuxiliaryZone4,
        AuxiliaryZone7,
        Fixed_Ft,
        Inlet1,
        LiquidTrapInjector,
        LiquidTrapMisc,
        AuxiliaryZone8,
        Column1,
        COLUMN1_HEATER,
        H9,
        INLXFRB,
        INLXFRF,
        LTMCH1,
        LTMCH2,
        MODULE1_COLUMN_HEATER,
        MODULE2_COLUMN_HEATER,
        OTHER,
        Tco_FrontLTM,
        TransLine_1,
        TransLine_2,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ThermalZoneState {
        /// <summary>
        /// Ready is value 0, so an unset ThermalZoneState reads as Ready, not Off (3).
        /// </summary>
        Ready,
        ReadyAndIdle,
        TemperatureError,
        Off,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum TimedIntegrationEventEnum {
        /// <summary>
        /// Single member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum TurretType {
        /// <summary>
        /// Value 0, the ALSTurretStatus.TurretType written when never set.
        /// </summary>
        ttUnknown,
        ttSpotFractal,
        ttSpotWaste,
        ttSpotWasteTray,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ValveType {
        /// <summary>
        /// Value 0 and lowercase. VariableConfigurationValve.Type writes "notinstalled" when never
        /// set, and "NotInstalled" in XML would not match.
        /// </summary>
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
        SIXPORT,
        TWO_POS_FOURTH_PORT,
        TWO_POS_TEN_PORT,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum VialState {
        /// <summary>
        /// Aborted is value 0, so a VialStatus whose OverallVialStatus is never set reports
        /// Aborted, not Idle (4).
        /// </summary>
        Aborted,
        Error,
        Processing,
        Completed,
        Idle,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum VialType {
        /// <summary>
        /// Value 0, so VialStatus.VialType reads Sample when never set.
        /// </summary>
        Sample,
        Blank,
        Calibration,
        Solvent,
        Waste,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum WBPauseStateEnum {
        /// <summary>
        /// Single member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum WeightStatusEnum {
        /// <summary>
        /// Single member.
        /// </summary>
        Unknown,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_ID_Type {
        /// <summary>
        /// A string attribute. A null value leaves the attribute out, while an empty string writes
        /// Device_ID="". After a read, an absent attribute leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Device_ID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Device_ID_Label { get; set; }
        /// <summary>
        /// Independent of Device_ID. Nothing here checks that the two refer to each other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMF_ID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMF_ID_Label { get; set; }
        /// <summary>
        /// No Specified companion, so Type is written on every serialization. An unset one goes out
        /// as "Integer".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public _EMF_Type Type { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_MetaData {
        /// <summary>
        /// Child element in unqualified form, so it carries no namespace prefix. A null
        /// DefaultValue writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ValueType DefaultValue { get; set; }
        /// <summary>
        /// The element name is "ID" here, while EMF uses "Id". XML names are case-sensitive, so the
        /// two are not interchangeable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ID_Type ID { get; set; }
        /// <summary>
        /// MinValue and MaxValue are independent objects. Nothing in this class checks that one is
        /// below the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ValueType MaxValue { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ValueType MinValue { get; set; }
        /// <summary>
        /// Written only when ReadOnlySpecified is true. Setting ReadOnly alone changes nothing in
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReadOnly { get; set; }
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. XmlSerializer sets it to true on read when
        /// ReadOnly is present, so false after a read means the attribute was absent, not that it
        /// said false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified { get; set; }
        /// <summary>
        /// Paired with SupportErrorSpecified in the same way as ReadOnly.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SupportError { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportErrorSpecified { get; set; }
        /// <summary>
        /// Paired with SupportWarningSpecified. If the flag is false, the attribute is not written
        /// even when the value is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SupportWarning { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportWarningSpecified { get; set; }
        /// <summary>
        /// Free text. A null value omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Units { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_PrimaryCounter {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_ValueType {
        /// <summary>
        /// Written only when DoubleValueSpecified is true. XmlConvert formats it independently of
        /// culture, so 2.5 goes out as "2.5" everywhere.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DoubleValue { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoubleValueSpecified { get; set; }
        /// <summary>
        /// Unlike its neighbours, InitialValue has no Specified flag and is written every time, as
        /// InitialValue="0" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double InitialValue { get; set; }
        /// <summary>
        /// Setting IntValue = 5 while IntValueSpecified stays false writes no IntValue attribute at
        /// all, though InitialValue is still written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int IntValue { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IntValueSpecified { get; set; }
        /// <summary>
        /// Null omits the attribute. No Specified flag is needed for a reference type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StringValue { get; set; }
        /// <summary>
        /// Unsigned, 0 to 4294967295. Text with a minus sign or above that range fails to
        /// deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint UIntValue { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UIntValueSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _Threshold {
        /// <summary>
        /// Bool attribute without a Specified flag, written as "true" or "false". On read, "1" and
        /// "0" are accepted too.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Due { get; set; }
        /// <summary>
        /// Unsigned and always written, as "0" when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint DueTimeStamp { get; set; }
        /// <summary>
        /// Always written. It defaults to false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable { get; set; }
        /// <summary>
        /// Element holding one _EMF_ValueType. If it is null, no Value element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ValueType Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSBarcodeReaderInfo {
        /// <summary>
        /// Written only with BCRSymbolSpecified true. Code128 is the only member either way.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALSBarcodeSymEnum BCRSymbol { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BCRSymbolSpecified { get; set; }
        /// <summary>
        /// OnOffState attribute with no Specified flag, so it is written on every serialization.
        /// The same holds for the three enables below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Enable2Of5 { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Enable3Of9 { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState EnableChecksum { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState EnableUPC { get; set; }
    }

    public partial class ALSInjectorControl {
        // Values of ALSInjectorVariableInfo.WasteMode.
        public const int WASTEMODE_A = 0;
        /// <summary>
        /// Plain int constants, not an enum, so WasteMode accepts any int. Only 0, 1 and 2 have
        /// names here.
        /// </summary>
        public const int WASTEMODE_B = 1;
        /// <summary>
        /// Goes out as WasteMode="2", since WasteMode is an int attribute, and only while
        /// WasteModeSpecified is true.
        /// </summary>
        public const int WASTEMODE_AB_ALT = 2;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSInjectorVariableInfo {
        /// <summary>
        /// Written only while NanoAdapterSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NanoAdapter { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NanoAdapterSpecified { get; set; }
        /// <summary>
        /// A plain int, unrelated to the AlsSolventMode enum in type. It has no Specified flag, so
        /// SolventMode="0" is written when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SolventMode { get; set; }
        /// <summary>
        /// Written only while SyringeVolumeSpecified is true. XmlConvert gives culture-independent
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SyringeVolume { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SyringeVolumeSpecified { get; set; }
        /// <summary>
        /// Takes the ALSInjectorControl WASTEMODE_ values. It is written only when
        /// WasteModeSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int WasteMode { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WasteModeSpecified { get; set; }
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
    public partial class AlsTrayChillerInfo {
        /// <summary>
        /// Int attribute, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ErrorBand { get; set; }
        /// <summary>
        /// Int, not double, unlike the temperatures of AlsPeltierCoolerInfo. Text such as "4.5"
        /// fails to deserialize here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TargetTemp { get; set; }
        /// <summary>
        /// An OnOffState, whereas AlsPeltierCoolerInfo.Enable is a bool. The two Enable attributes
        /// therefore carry different kinds of text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Enable { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AlsPeltierCoolerInfo {
        /// <summary>
        /// Bool attribute, "true" or "false". It is always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable { get; set; }
        /// <summary>
        /// Double, always written. It is 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OffsetTemp { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Setpoint { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSTurretStatus {
        /// <summary>
        /// Always written, as "ttUnknown" when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TurretType TurretType { get; set; }
        /// <summary>
        /// XmlElement on an array writes one VialsStatusInSequence element per entry with no
        /// wrapping element. Array order is element order, and a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VialStatus[] VialsStatusInSequence { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSVariableInfo {
        /// <summary>
        /// Back and front injectors share ALSInjectorVariableInfo. A null one writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectorVariableInfo BackInjector { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectorVariableInfo FrontInjector { get; set; }
        /// <summary>
        /// Tray settings. A null Tray writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSVariableInfoTray Tray { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSVariableInfoTray {
        /// <summary>
        /// Written only while BarcodeHeaterOffsetTempSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BarcodeHeaterOffsetTemp { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarcodeHeaterOffsetTempSpecified { get; set; }
        /// <summary>
        /// Nested barcode reader settings. A null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSBarcodeReaderInfo BarcodeReader { get; set; }
        /// <summary>
        /// Paired with DontUseTraySpecified. With the flag false, the attribute is not written even
        /// when the value is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DontUseTray { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DontUseTraySpecified { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsPeltierCoolerInfo PeltierCooler { get; set; }
        /// <summary>
        /// Written only while RackHeaterOffsetTempSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RackHeaterOffsetTemp { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RackHeaterOffsetTempSpecified { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsTrayChillerInfo TrayChiller { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AnalogOutChannel {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class APCInfoType {
        /// <summary>
        /// One Channel element per array entry, with no wrapper. It is written in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ChannelType[] Channel { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BackflushRestrictionConfig {
        /// <summary>
        /// No Specified flag, so it is written whether or not it was set. The same holds for
        /// OutletConnection.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticConnectionEnum InletConnection { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticConnectionEnum OutletConnection { get; set; }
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
        /// <summary>
        /// Element form. A null value writes no BackflushRestriction child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BackflushRestrictionConfig BackflushRestriction { get; set; }
        /// <summary>
        /// Always written, as "D3" when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BusType Type { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BusStatus {
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BusStatusBackflushRestriction BackflushRestriction { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus MainZone { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BusStatusBackflushRestriction {
        /// <summary>
        /// Double attribute, always written. It is 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Flow { get; set; }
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
        /// <summary>
        /// Written only with ActivePressureSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticConnectionEnum ActivePressure { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActivePressureSpecified { get; set; }
        /// <summary>
        /// Always written. Disabled is the unset value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CFTTypeEnum CFTType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChallengeLicenseRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChannelType {
        /// <summary>
        /// Written only with ConnectionPointSpecified true. Pre is what a read leaves when the
        /// attribute is absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ConnectionPointEnum ConnectionPoint { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionPointSpecified { get; set; }
        /// <summary>
        /// Always written, as "None" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID Gas { get; set; }
        /// <summary>
        /// Null omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
        /// <summary>
        /// Written only with HeConsControlledSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState HeConsControlled { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeConsControlledSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesMethod {
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled { get; set; }
        /// <summary>
        /// One Signal element per entry, unwrapped. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ChromatographicAttributesSignal[] Signal { get; set; }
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
    public partial class ChromatographicAttributesSignal {
        /// <summary>
        /// Per-signal switch, separate from ChromatographicAttributesMethod.Enabled. The two are
        /// written independently.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ChromatographicAttributesSignalParameters Parameters { get; set; }
        /// <summary>
        /// Int attribute, always written. It is 0 when unset, and nothing here checks it against
        /// the Signal array.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SignalIndex { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesSignalParameters {
        /// <summary>
        /// Always written, as "None" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CheckoutSampleType CheckoutSample { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColCompInfoEntryColCompEntry {
        /// <summary>
        /// Always written, as "GOOD".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ColCompDataState DataValidFlag { get; set; }
        /// <summary>
        /// Null omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tag { get; set; }
        /// <summary>
        /// DateTime attribute with no Specified flag, so an unset value is written as
        /// DateTime.MinValue in xs:dateTime form.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColumnBarcodeData {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColumnEEPROM {
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColumnEEPROMProperties Properties { get; set; }
        /// <summary>
        /// Always written, as "Valid".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TagValidity Validity { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColumnEEPROMProperties {
        /// <summary>
        /// Doubles are written through XmlConvert, independent of the thread culture.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Diameter { get; set; }
        /// <summary>
        /// Int, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int EEPROM_Rev { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FilmThickness { get; set; }
        /// <summary>
        /// String. Null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IDNo { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Length { get; set; }
        /// <summary>
        /// An int here, while GuardChipInfo, LinerInfo and SyringeInfo hold Manufacturer as a
        /// string. The XML for the two forms is not interchangeable.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Manufacturer { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxTemp { get; set; }
        /// <summary>
        /// Held as a plain int. No date conversion happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MfgDate { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MinTemp { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PartNo { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhaseAbbrev { get; set; }
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ProgramMaxTemp { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TesterId { get; set; }
        /// <summary>
        /// Int, unlike the string Type of GC_ColumnInfo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Type { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColumnSegment {
        /// <summary>
        /// Segment geometry. All four attributes are written on every serialization.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FilmThickness { get; set; }
        /// <summary>
        /// Always written, as "Not_Installed" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneID HeaterID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double NominalDiameter { get; set; }
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double NominalLength { get; set; }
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
        /// <summary>
        /// Unsigned, always written. It is "0" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ID { get; set; }
        /// <summary>
        /// One Threshold element per entry, unwrapped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CounterThresholdInfo[] Threshold { get; set; }
        /// <summary>
        /// Always written. PositionOrTimeCounter is the unset value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CounterTypeID Type { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CounterThresholdInfo {
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CounterActionID Action { get; set; }
        /// <summary>
        /// Unsigned attribute, 0 to 4294967295.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Value { get; set; }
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
        /// <summary>
        /// Carried as an int attribute, not as the _EMF_PrimaryCounter type. It is written only
        /// while EMF_PrimaryCounterSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int EMF_PrimaryCounter { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EMF_PrimaryCounterSpecified { get; set; }
        /// <summary>
        /// Error and warning thresholds are separate _Threshold elements. Either may be null and is
        /// then omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _Threshold ErrorThreshold { get; set; }
        /// <summary>
        /// Element named "Id", unlike "ID" in _EMF_MetaData and the argument classes. XML matching
        /// is case-sensitive.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ID_Type Id { get; set; }
        /// <summary>
        /// Unsigned, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint LastReset { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ValueType Value { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _Threshold WarningThreshold { get; set; }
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
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable { get; set; }
        /// <summary>
        /// Element "ID". It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ID_Type ID { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ValueType Value { get; set; }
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
    public partial class GasSamplingValveControl {
        /// <summary>
        /// Both times are doubles and always written, as "0" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double InjectTime { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LoadTime { get; set; }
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
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CalculatedDiameter { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CalculatedLength { get; set; }
        /// <summary>
        /// No Specified flag, so an unset value is written as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CalibrationDateTime { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CalibrationModeID CalibrationMode { get; set; }
        /// <summary>
        /// Always written, while ColumnMinTemp is written only with its Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ColumnMaxTemp { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ColumnMinTemp { get; set; }
        /// <summary>
        /// True after a read only when ColumnMinTemp was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColumnMinTempSpecified { get; set; }
        /// <summary>
        /// Written only with DatabaseAddDateTimeSpecified true, unlike
        /// GuardChipInfo.DatabaseAddDateTime, which has no flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DatabaseAddDateTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatabaseAddDateTimeSpecified { get; set; }
        /// <summary>
        /// One EMFs element per entry, unwrapped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EMF[] EMFs { get; set; }
        /// <summary>
        /// Paired with EnableOverrideMaxTempSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableOverrideMaxTemp { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableOverrideMaxTempSpecified { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FilmThickness { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneID HeaterID { get; set; }
        /// <summary>
        /// InSegment, OutSegment and Segment2 are separate optional elements. Any null one is
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColumnSegment InSegment { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticConnectionEnum InletConnection { get; set; }
        /// <summary>
        /// Written only with IqPoutSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double IqPout { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IqPoutSpecified { get; set; }
        /// <summary>
        /// Written only with LockedSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Locked { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LockedSpecified { get; set; }
        /// <summary>
        /// Written only with MaxTempOverrideSpecified true. Nothing here ties it to
        /// EnableOverrideMaxTemp.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxTempOverride { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTempOverrideSpecified { get; set; }
        /// <summary>
        /// Null omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double NominalDiameter { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double NominalLength { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColumnSegment OutSegment { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticConnectionEnum OutletConnection { get; set; }
        /// <summary>
        /// Bool, always written. It is false when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Present { get; set; }
        /// <summary>
        /// Written only with ProgramMaxTempSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ProgramMaxTemp { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProgramMaxTempSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColumnSegment Segment2 { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SerialNumber { get; set; }
        /// <summary>
        /// Element named "Tag" holding a ColumnEEPROM. It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColumnEEPROM Tag { get; set; }
        /// <summary>
        /// A string attribute, not an enum. Any text is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type { get; set; }
        /// <summary>
        /// Written only with UserDatabaseIDSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int UserDatabaseID { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserDatabaseIDSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_PCMInfo {
        /// <summary>
        /// ChannelA reuses ChannelType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ChannelType ChannelA { get; set; }
        /// <summary>
        /// ChannelB has its own type, with ControlMode and without ConnectionPoint, so the two
        /// channels' XML differs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_PCMInfoChannelB ChannelB { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_PCMInfoChannelB {
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PressureControlModeID ControlMode { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID Gas { get; set; }
        /// <summary>
        /// Written only with HeConsControlledSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState HeConsControlled { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeConsControlledSpecified { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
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
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GuardChipInfo GuardChipInfo { get; set; }
        /// <summary>
        /// Int, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Position { get; set; }
        /// <summary>
        /// Always written, as "Good".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BarcodeDataStatus StatusCode { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GuardChipInfo {
        /// <summary>
        /// No Specified flag, so an unset value is written as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DatabaseAddDateTime { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LotNumber { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Manufacturer { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PartNumber { get; set; }
        /// <summary>
        /// Always written, as "0" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int UserDatabaseID { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GuardChipInfoRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeadspaceConfiguration {
        /// <summary>
        /// Back and Front share HeadspaceInformation. A null one is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeadspaceInformation Back { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeadspaceInformation Front { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeadspaceInformation {
        /// <summary>
        /// Always written. It is false when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Present { get; set; }
        /// <summary>
        /// Always written, as "STS3" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HeadspaceType Type { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DCOMMEnabled { get; set; }
        /// <summary>
        /// Always written, as "Connection_Established".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HeadspaceCommunicationState Status { get; set; }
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
        /// <summary>
        /// Written only with CryoTypeSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CryoTypeID CryoType { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CryoTypeSpecified { get; set; }
        /// <summary>
        /// Written only with MaxRateSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxRate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRateSpecified { get; set; }
        /// <summary>
        /// Written only with MaxTempSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxTemp { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTempSpecified { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PositionID Type { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeConsModuleMethod {
        /// <summary>
        /// The helium and nitrogen valve states are independent attributes, and both are always
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState HeliumValve { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState NitrogenValve { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeConsModuleStatus {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeConsVariableConfiguration {
        /// <summary>
        /// Both gas types are always written, as "None" when unset. Nothing here requires them to
        /// differ.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID MainGasType { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID SwitchingGasType { get; set; }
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
        /// <summary>
        /// True turns the sensor off. It is false, the sensor's enabled sense, when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisableSensor { get; set; }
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
        /// <summary>
        /// Always written, as "SleepEvent" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InstrumentScheduleOperationType Action { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RunConditioningMethod { get; set; }
        /// <summary>
        /// Int attribute, always written. It is 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Time { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool WakeToActive { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class IntuvoCooldownSettings {
        /// <summary>
        /// Always written, as "NONE" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public IntuvoCooldownModes Mode { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class IPBModelConfiguration {
        /// <summary>
        /// One ComponentConfigurations element per entry, unwrapped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IPBModelConfigurationComponentConfiguration[] ComponentConfigurations { get; set; }
        /// <summary>
        /// Attribute names equal these lowercase-first property names exactly. The date is carried
        /// as a string and no parsing happens here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string instrumentDateOfManuf { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string instrumentFWVersion { get; set; }
        /// <summary>
        /// String, null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string instrumentSerialNum { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string modelName { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string modelVersion { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class IPBModelConfigurationComponentConfiguration {
        /// <summary>
        /// One Parts element per entry, unwrapped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IPBModelConfigurationComponentConfigurationPart[] Parts { get; set; }
        /// <summary>
        /// Attribute "Type" with a capital T, while the part class below uses "type".
        /// Case-sensitive XML keeps them distinct.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type { get; set; }
        /// <summary>
        /// Lowercase attribute "name".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class IPBModelConfigurationComponentConfigurationPart {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number { get; set; }
        /// <summary>
        /// Lowercase attribute "type".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class IsFeatureSupportedItem {
        /// <summary>
        /// Free text. Null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Feature { get; set; }
        /// <summary>
        /// Always written, as "NotSupported" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FeatureSupported Supported { get; set; }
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
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LinerInfo LinerInfo { get; set; }
        /// <summary>
        /// Int, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Position { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LinerInfo {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Manufacturer { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PartNumber { get; set; }
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Volume { get; set; }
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
        /// <summary>
        /// Bus and TransferLine are separate RampControl elements, each omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Bus { get; set; }
        /// <summary>
        /// Written only with DeterminesReadinessSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeterminesReadiness { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeterminesReadinessSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl TransferLine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSDStatus {
        /// <summary>
        /// Quad, Source and TransferLine are independent optional elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus Quad { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus Source { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus TransferLine { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MultipositionValveControl {
        /// <summary>
        /// Unsigned, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Position { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class NotReadyReason {
        /// <summary>
        /// Int, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ExceptionID { get; set; }
        /// <summary>
        /// Null omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mnemonic { get; set; }
        /// <summary>
        /// Int, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SubsystemID { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class NVCCVariableConfiguration {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class OvenInfo {
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaximumTemperature { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SlowFan { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OvenType Type { get; set; }
        /// <summary>
        /// Always written, as "Low" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ACVoltageID Voltage { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class OverlapMethodSettings {
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OverlapModeEnum OverlapMode { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState OverlapOnOff { get; set; }
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OverlapTime { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationLimit {
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable { get; set; }
        /// <summary>
        /// MinValue and MaxValue are independent doubles. Nothing here checks their order.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxValue { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MinValue { get; set; }
        /// <summary>
        /// Optional relative limit. It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationRelativeLimit Relative { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationMethod {
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SequenceActionEnum FailureAction { get; set; }
        /// <summary>
        /// One Signals element per entry, unwrapped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationSignal[] Signals { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationPeakInfo {
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakDefinition Definition { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationPeakLimits Limits { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
        /// <summary>
        /// Unsigned attribute, always written. It is "0" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint guidx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationPeakLimits {
        /// <summary>
        /// Each limit is its own optional element, and a null one is left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationLimit Area { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationLimit Height { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationLimit Resolution { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationLimit RetentionTime { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationLimit Symmetry { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationLimit Width { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationRelativeLimit {
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxValue { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MinValue { get; set; }
        /// <summary>
        /// Unsigned, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint guidx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationSignal {
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationSignalBaselineLimits BaselineLimits { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable { get; set; }
        /// <summary>
        /// Global limits sit beside the per-peak limits in PeakList. The two are separate objects.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationPeakLimits GlobalLimits { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationIntegrationSettings Integration { get; set; }
        /// <summary>
        /// One IntegrationTimedEvents element per entry, unwrapped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationIntegrationTimedEvents[] IntegrationTimedEvents { get; set; }
        /// <summary>
        /// One PeakList element per entry, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationPeakInfo[] PeakList { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationReferenceChromatogram ReferenceChromatogram { get; set; }
        /// <summary>
        /// Int, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SignalIndex { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseAdvanced { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PeakEvaluationSignalWarning Warning { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationSignalBaselineLimits {
        /// <summary>
        /// Nullable, so null and 0 are distinct values to callers. All eleven limits in this class
        /// follow this pattern.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? BaselineNoise { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? BaselineNoiseTimeEnd { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? BaselineNoiseTimeStart { get; set; }
        /// <summary>
        /// Min and max are separate nullable values, and nothing here checks one against the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? FinalBaselineMax { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? FinalBaselineMin { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? InitialBaselineMax { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? InitialBaselineMin { get; set; }
        /// <summary>
        /// Like the baseline bounds, a nullable double that callers can leave unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? TotalPeakAreaMax { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? TotalPeakAreaMin { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? TotalPeakAreaTimeEnd { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? TotalPeakAreaTimeStart { get; set; }
        /// <summary>
        /// An element, not an attribute, unlike every other Enable in this namespace. It is written
        /// as &lt;Enable&gt;true&lt;/Enable&gt; or &lt;Enable&gt;false&lt;/Enable&gt; and is always
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Enable { get; set; }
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
        /// <summary>
        /// Written only with DeterminesReadinessSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeterminesReadiness { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeterminesReadinessSpecified { get; set; }
        /// <summary>
        /// Written only with ModeSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ColumnFlowModeEnum Mode { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModeSpecified { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Pressure { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Purge { get; set; }
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PurgeFlow { get; set; }
        /// <summary>
        /// Written only with TotalFlowSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalFlow { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalFlowSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PSDEPCStatus {
        /// <summary>
        /// Flow and Pressure are separate optional elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APCStatus Flow { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APCStatus Pressure { get; set; }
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
        /// <summary>
        /// Written only with DataPointsSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DataPoints { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataPointsSpecified { get; set; }
        /// <summary>
        /// Always written, as "None" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceTypeID DetectorType { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id { get; set; }
        /// <summary>
        /// A string, unlike the int Version of ReferenceChromatogramVersionInfo.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LatestVersion { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
        /// <summary>
        /// Written only with RateSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Rate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified { get; set; }
        /// <summary>
        /// Unsigned 64-bit and always written. It is "0" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Timestamp { get; set; }
        /// <summary>
        /// One VersionInfo element per entry, unwrapped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReferenceChromatogramVersionInfo[] VersionInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReferenceChromatogramRequest {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReferenceChromatogramVersionInfo {
        /// <summary>
        /// Unsigned 64-bit, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Timestamp { get; set; }
        /// <summary>
        /// Int, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version { get; set; }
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
        /// <summary>
        /// Double, always written. It is 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalMinutes { get; set; }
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
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ID_Type ID { get; set; }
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
    public partial class Settings {
        /// <summary>
        /// XmlElementAttribute on the list writes each SettingsItem as its own Setting element
        /// directly under Settings, with no wrapping element. The initializer gives every new
        /// Settings an empty list, so Find and SetValue can run before anything is loaded.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<SettingsItem> Setting { get; set; } = new System.Collections.Generic.List<SettingsItem>();

        /// <summary>Looks a value up by key: null when the key is not set.</summary>
        public string GetValue(string key) {
            // Find returns the first item whose Key equals key by ordinal, case-sensitive
            // comparison. "Port" and "port" are therefore different keys, and where duplicates
            // exist the earliest one wins.
            SettingsItem item = this.Find(key);
            // A key with no item and an item whose Value is null both return null, so callers
            // cannot tell the two apart.
            return item == null ? null : item.Value;
        }

        /// <summary>Reads a value converted to T (invariant culture), or defaultValue when the key is not set or does not convert.</summary>
        public T GetValue<T>(string key, T defaultValue) {
            // Goes through the string lookup, so key matching and duplicate handling are the same
            // as there.
            string value = this.GetValue(key);
            // Only a missing key or a null stored Value returns defaultValue without a conversion
            // attempt. An empty string goes on to ChangeType.
            if (value == null) return defaultValue;
            try {
                // Parses with the invariant culture, whatever the thread culture. For T = double,
                // "1.5" gives 1.5, while "1,5" gives 15, since the comma is read as a thousands
                // separator. For T = string, the stored text comes back unchanged.
                return (T)System.Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (System.FormatException) {
                // Text that does not parse as T ends here: for example "abc" or "" for int, or "1"
                // for bool.
                return defaultValue;
            }
            catch (System.InvalidCastException) {
                // A target type with no conversion from string raises InvalidCastException, which
                // also yields defaultValue.
                return defaultValue;
            }
            catch (System.OverflowException) {
                // Text that parses but does not fit T ends here, for example "300" for byte.
                // Exceptions of other types are not caught and reach the caller.
                return defaultValue;
            }
        }

        /// <summary>Sets a value (written with the invariant culture), replacing the one already held under the key.</summary>
        public void SetValue(string key, object value) {
            // Reuses the first item with this key. With duplicates, only that item changes and
            // later ones keep their old values.
            SettingsItem item = this.Find(key);
            if (item == null) {
                // New keys are appended at the end of the list, so serialization writes them last.
                item = new SettingsItem { Key = key };
                this.Setting.Add(item);
            }
            // Writes with the invariant culture so that GetValue<T> reads it back under any
            // culture: 1.5 becomes "1.5" and true becomes "True". A null value is stored as an
            // empty string. GetValue then returns "", and GetValue<int> falls back to its default.
            item.Value = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Removes every item with the key, duplicates included. An absent key is a no-op.
        /// </summary>
        public void Remove(string key) {
            // Uses the same == comparison as Find, so a null key removes items whose Key is null.
            this.Setting.RemoveAll(i => i.Key == key);
        }

        /// <summary>
        /// The one lookup shared by GetValue and SetValue, so both agree on which item a key means.
        /// </summary>
        private SettingsItem Find(string key) {
            return this.Setting.Find(i => i.Key == key);
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SettingsItem {
        /// <summary>
        /// Null omits the attribute. On read, an absent Key stays null and only a null lookup key
        /// finds it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key { get; set; }
        /// <summary>
        /// Stored only as text. The typed accessors of Settings convert it with the invariant
        /// culture in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetValveStatusRequestValve {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SignalStatus {
    }

    public partial class SignalTimeTableRow {
        /// <summary>
        /// In C#, declaring the two-argument constructor removes the implicit parameterless one.
        /// This constructor keeps new SignalTimeTableRow() available, including to serializers that
        /// create instances that way.
        /// </summary>
        public SignalTimeTableRow() {
        }

        /// <summary>
        /// Fills both fields in one step: new SignalTimeTableRow(5, SignalEvents.Zero) holds time 5
        /// and event Zero. No range check is made on time.
        /// </summary>
        public SignalTimeTableRow(int time, SignalEvents signalEvent) {
            this.timeField = time;
            this.eventField = signalEvent;
        }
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
        /// <summary>
        /// Int, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Position { get; set; }
        /// <summary>
        /// Omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SyringeInfo SyringeInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SyringeInfo {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LotNumber { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Manufacturer { get; set; }
        /// <summary>
        /// Needle and syringe part numbers are separate strings, each omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NeedlePartNumber { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PartNumber { get; set; }
        /// <summary>
        /// Int, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int UserDatabaseID { get; set; }
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Volume { get; set; }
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
        /// <summary>
        /// Diameter, FilmThickness, Length and Width are written on every serialization.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Diameter { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FilmThickness { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Length { get; set; }
        /// <summary>
        /// Written only with MaxTemperatureSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxTemperature { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTemperatureSpecified { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Width { get; set; }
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
        /// <summary>
        /// Null omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description { get; set; }
        /// <summary>
        /// A string here, while EMF.EMF_PrimaryCounter is an int. The two are not interchangeable
        /// in XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryCounter { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ValveBoxMethod {
        /// <summary>
        /// Written only with DeterminesReadinessSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeterminesReadiness { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeterminesReadinessSpecified { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState HeaterState { get; set; }
        /// <summary>
        /// Written only with TemperatureSpecified true, independently of HeaterState.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Temperature { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ValveMethod {
        /// <summary>
        /// Gas-sampling and multiposition controls are separate optional elements, and nothing here
        /// stops both from being set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GasSamplingValveControl GasSamplingValve { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState InitialState { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MultipositionValveControl MultipositionValve { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ValveState {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfigurationMSS {
        /// <summary>
        /// Written only with CarrierGasTypeSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID CarrierGasType { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CarrierGasTypeSpecified { get; set; }
        /// <summary>
        /// Written only with LoopVolumeSpecified true, unlike
        /// VariableConfigurationValve.LoopVolume, which is always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LoopVolume { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoopVolumeSpecified { get; set; }
        /// <summary>
        /// Written only with MSSModeSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MSSConfigEnum MSSMode { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MSSModeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfigurationPSDEPC {
        /// <summary>
        /// Written only with ConnectionPointSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ConnectionPointEnum ConnectionPoint { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionPointSpecified { get; set; }
        /// <summary>
        /// Always written, as "None" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID Gas { get; set; }
        /// <summary>
        /// Written only with HeConsControlledSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState HeConsControlled { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeConsControlledSpecified { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfigurationQQQ {
        /// <summary>
        /// Nested ChannelType element. It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ChannelType BFChannel { get; set; }
        /// <summary>
        /// Written only with ConnectionPointSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ConnectionPointEnum ConnectionPoint { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionPointSpecified { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID Gas { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfigurationValve {
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BCDInverted { get; set; }
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LoopVolume { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name { get; set; }
        /// <summary>
        /// Double, always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double StepTime { get; set; }
        /// <summary>
        /// Always written, as "notinstalled" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ValveType Type { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VialStatus {
        /// <summary>
        /// Always written, as "NA" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InjectionSubstate CurrentVialProcessStep { get; set; }
        /// <summary>
        /// A string, not the VialState.Error member. Null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Error { get; set; }
        /// <summary>
        /// Always written, as "Aborted" when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VialState OverallVialStatus { get; set; }
        /// <summary>
        /// Always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Present { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VialDescription { get; set; }
        /// <summary>
        /// Held as a string, so no numeric range applies.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VialNumber { get; set; }
        /// <summary>
        /// Always written, as "Sample" when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VialType VialType { get; set; }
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
