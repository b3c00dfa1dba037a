namespace Agilent.Analytical.WS7890.ServerInterface {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public partial class Status {
        private LocalClockType instrumentClockField;
        private RunningTime dataTimeField;
        private RunningTime startTimeField;
        private RunningTime stopTimeField;
        private ThermalZoneStatus ovenField;
        private StatusInlet[] inletField;
        private StatusDetector[] detectorField;
        private ThermalZoneStatus[] thermalAuxField;
        private StatusAPC[] aPCField;
        private PCMStatus[] pCMField;
        private double[] columnFlowField;
        private ThermalZoneStatus[] columnConnectorField;
        private OnOffState[] valveField;
        private ALSStatus aLSField;
        private CounterStatus[] counterField;
        private TrippedEMF[] trippedEMFsField;
        private EventUnion[] eventsField;
        private ThermalZoneStatus valveBoxField;
        private StatusQQQ qQQField;
        private StatusLTM[] lTMField;
        private int mPVPositionField;
        private bool mPVPositionFieldSpecified;
        private StatusMSS mSSField;
        private InstrumentModeStatus instrumentModeField;
        private NotReadyReason[] whyNotReadyField;
        private HydrogenSensorStatus hydrogenSensorField;
        private BusStatus[] busField;
        private TrapStatus[] trapField;
        private MSDStatus mSDField;
        private WFSType[] shutdownsField;
        private WFSType[] nonFatalErrorsField;
        private WFSType[] warningsField;
        private WFSType[] ignoredExceptionsField;
        private PSDEPCStatus[] pSDEPCField;
        private GatherLogsStatusInfo gatherLogsInfoField;
        private HeConsModuleStatus heliumConservationModuleField;
        private GasCleanStatus[] gasCleanField;
        private GasifierStatus gasifierField;
        private SelectorStatus selectorField;
        private System.DateTime timeStampField;
        private Readiness readinessField;
        private RunStateEnum runStateField;
        private uint cumulativeUptimeField;
        private uint cumulativeRunsField;
        private EventNotificationEnum failureStateField;
        private int failureCodeField;
        private bool hostReadyField;
        private bool externalReadyField;
        private MethodStatus methodStatusField;
        private bool methodStatusFieldSpecified;
        private string jSONStatusField;
        private bool activeInstrumentConditionsField;
        private bool activeInstrumentConditionsFieldSpecified;
        private bool fSEModeField;
        private bool fSEModeFieldSpecified;
        private bool methodDownloadsBlockedField;
        private bool methodDownloadsBlockedFieldSpecified;
        private bool inReferenceChromatogramRunField;
        private bool inReferenceChromatogramRunFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LocalClockType InstrumentClock {
            get {
                return this.instrumentClockField;
            }
            set {
                this.instrumentClockField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RunningTime DataTime {
            get {
                return this.dataTimeField;
            }
            set {
                this.dataTimeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RunningTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RunningTime StopTime {
            get {
                return this.stopTimeField;
            }
            set {
                this.stopTimeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus Oven {
            get {
                return this.ovenField;
            }
            set {
                this.ovenField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Inlet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatusInlet[] Inlet {
            get {
                return this.inletField;
            }
            set {
                this.inletField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Detector", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatusDetector[] Detector {
            get {
                return this.detectorField;
            }
            set {
                this.detectorField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ThermalAux", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus[] ThermalAux {
            get {
                return this.thermalAuxField;
            }
            set {
                this.thermalAuxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("APC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatusAPC[] APC {
            get {
                return this.aPCField;
            }
            set {
                this.aPCField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("PCM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PCMStatus[] PCM {
            get {
                return this.pCMField;
            }
            set {
                this.pCMField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ColumnFlow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double[] ColumnFlow {
            get {
                return this.columnFlowField;
            }
            set {
                this.columnFlowField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("ColumnConnector", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus[] ColumnConnector {
            get {
                return this.columnConnectorField;
            }
            set {
                this.columnConnectorField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Valve", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnOffState[] Valve {
            get {
                return this.valveField;
            }
            set {
                this.valveField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSStatus ALS {
            get {
                return this.aLSField;
            }
            set {
                this.aLSField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CounterStatus[] Counter {
            get {
                return this.counterField;
            }
            set {
                this.counterField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EMFInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public TrippedEMF[] TrippedEMFs {
            get {
                return this.trippedEMFsField;
            }
            set {
                this.trippedEMFsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Events", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EventUnion[] Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus ValveBox {
            get {
                return this.valveBoxField;
            }
            set {
                this.valveBoxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatusQQQ QQQ {
            get {
                return this.qQQField;
            }
            set {
                this.qQQField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("LTM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatusLTM[] LTM {
            get {
                return this.lTMField;
            }
            set {
                this.lTMField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MPVPosition {
            get {
                return this.mPVPositionField;
            }
            set {
                this.mPVPositionField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MPVPositionSpecified {
            get {
                return this.mPVPositionFieldSpecified;
            }
            set {
                this.mPVPositionFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatusMSS MSS {
            get {
                return this.mSSField;
            }
            set {
                this.mSSField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InstrumentModeStatus InstrumentMode {
            get {
                return this.instrumentModeField;
            }
            set {
                this.instrumentModeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("WhyNotReady", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotReadyReason[] WhyNotReady {
            get {
                return this.whyNotReadyField;
            }
            set {
                this.whyNotReadyField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HydrogenSensorStatus HydrogenSensor {
            get {
                return this.hydrogenSensorField;
            }
            set {
                this.hydrogenSensorField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Bus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BusStatus[] Bus {
            get {
                return this.busField;
            }
            set {
                this.busField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Trap", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TrapStatus[] Trap {
            get {
                return this.trapField;
            }
            set {
                this.trapField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSDStatus MSD {
            get {
                return this.mSDField;
            }
            set {
                this.mSDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Shutdowns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WFSType[] Shutdowns {
            get {
                return this.shutdownsField;
            }
            set {
                this.shutdownsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("NonFatalErrors", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WFSType[] NonFatalErrors {
            get {
                return this.nonFatalErrorsField;
            }
            set {
                this.nonFatalErrorsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Warnings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WFSType[] Warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("IgnoredExceptions", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WFSType[] IgnoredExceptions {
            get {
                return this.ignoredExceptionsField;
            }
            set {
                this.ignoredExceptionsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("PSDEPC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PSDEPCStatus[] PSDEPC {
            get {
                return this.pSDEPCField;
            }
            set {
                this.pSDEPCField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GatherLogsStatusInfo GatherLogsInfo {
            get {
                return this.gatherLogsInfoField;
            }
            set {
                this.gatherLogsInfoField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeConsModuleStatus HeliumConservationModule {
            get {
                return this.heliumConservationModuleField;
            }
            set {
                this.heliumConservationModuleField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("GasClean", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GasCleanStatus[] GasClean {
            get {
                return this.gasCleanField;
            }
            set {
                this.gasCleanField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GasifierStatus Gasifier {
            get {
                return this.gasifierField;
            }
            set {
                this.gasifierField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SelectorStatus Selector {
            get {
                return this.selectorField;
            }
            set {
                this.selectorField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Readiness Readiness {
            get {
                return this.readinessField;
            }
            set {
                this.readinessField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RunStateEnum RunState {
            get {
                return this.runStateField;
            }
            set {
                this.runStateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint CumulativeUptime {
            get {
                return this.cumulativeUptimeField;
            }
            set {
                this.cumulativeUptimeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint CumulativeRuns {
            get {
                return this.cumulativeRunsField;
            }
            set {
                this.cumulativeRunsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventNotificationEnum FailureState {
            get {
                return this.failureStateField;
            }
            set {
                this.failureStateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FailureCode {
            get {
                return this.failureCodeField;
            }
            set {
                this.failureCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HostReady {
            get {
                return this.hostReadyField;
            }
            set {
                this.hostReadyField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExternalReady {
            get {
                return this.externalReadyField;
            }
            set {
                this.externalReadyField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MethodStatus MethodStatus {
            get {
                return this.methodStatusField;
            }
            set {
                this.methodStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MethodStatusSpecified {
            get {
                return this.methodStatusFieldSpecified;
            }
            set {
                this.methodStatusFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JSONStatus {
            get {
                return this.jSONStatusField;
            }
            set {
                this.jSONStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ActiveInstrumentConditions {
            get {
                return this.activeInstrumentConditionsField;
            }
            set {
                this.activeInstrumentConditionsField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveInstrumentConditionsSpecified {
            get {
                return this.activeInstrumentConditionsFieldSpecified;
            }
            set {
                this.activeInstrumentConditionsFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FSEMode {
            get {
                return this.fSEModeField;
            }
            set {
                this.fSEModeField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FSEModeSpecified {
            get {
                return this.fSEModeFieldSpecified;
            }
            set {
                this.fSEModeFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MethodDownloadsBlocked {
            get {
                return this.methodDownloadsBlockedField;
            }
            set {
                this.methodDownloadsBlockedField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MethodDownloadsBlockedSpecified {
            get {
                return this.methodDownloadsBlockedFieldSpecified;
            }
            set {
                this.methodDownloadsBlockedFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InReferenceChromatogramRun {
            get {
                return this.inReferenceChromatogramRunField;
            }
            set {
                this.inReferenceChromatogramRunField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InReferenceChromatogramRunSpecified {
            get {
                return this.inReferenceChromatogramRunFieldSpecified;
            }
            set {
                this.inReferenceChromatogramRunFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public partial class LocalClockType {
        private System.DateTime uTCTimeField;
        private int offsetField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime UTCTime {
            get {
                return this.uTCTimeField;
            }
            set {
                this.uTCTimeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public partial class PCMStatus {
        private PneumaticState stateField;
        private double pressureActualField;
        private double flowActualField;
        private PneumaticState aPC_Channel_StateField;
        private double aPC_Channel_ActualField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PressureActual {
            get {
                return this.pressureActualField;
            }
            set {
                this.pressureActualField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FlowActual {
            get {
                return this.flowActualField;
            }
            set {
                this.flowActualField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState APC_Channel_State {
            get {
                return this.aPC_Channel_StateField;
            }
            set {
                this.aPC_Channel_StateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double APC_Channel_Actual {
            get {
                return this.aPC_Channel_ActualField;
            }
            set {
                this.aPC_Channel_ActualField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public partial class ALSStatus {
        private ALSPrepStatus frontPrepStatusField;
        private ALSPrepStatus backPrepStatusField;
        private ALSPrepStatus trayPrepStatusField;
        private G4514StyleTrayStatus g4514StyleTrayStatusField;
        private MeasuredWeight weighAdjustStatusField;
        private MeasuredWeight weighCheckStatusField;
        private WeighStationStatus weighStationStatusField;
        private ALSInjectionErrorInfo injectionErrorField;
        private AlsInjectStatus injectionStatusField;
        private ALSStatusRunState runStateField;
        private InjectionSubstate injectionSubStateField;
        private bool injectionSubStateFieldSpecified;
        private ALSStatusRunState failureStateField;
        private int failureCodeField;
        private bool frontInjectorPresentField;
        private bool backInjectorPresentField;
        private bool trayPresentField;
        private bool bCRPresentField;
        private string frontBarcodeField;
        private BarcodeStatusEnum frontBarcodeStatusField;
        private string backBarcodeField;
        private BarcodeStatusEnum backBarcodeStatusField;
        private string barcodeField;
        private int trayChillerActualField;
        private bool trayChillerActualFieldSpecified;
        private int barcodeHeaterActualField;
        private bool barcodeHeaterActualFieldSpecified;
        private BarcodeStatusEnum barcodeStatusField;
        private WBPauseStateEnum wBPauseStateField;
        private bool wBPauseStateFieldSpecified;
        private double peltierCoolerActualField;
        private bool peltierCoolerActualFieldSpecified;
        private bool trayParkedField;
        private bool trayParkedFieldSpecified;
        private double weightField;
        private bool weightFieldSpecified;
        private WeightStatusEnum weightStatusField;
        private bool weightStatusFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSPrepStatus FrontPrepStatus {
            get {
                return this.frontPrepStatusField;
            }
            set {
                this.frontPrepStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSPrepStatus BackPrepStatus {
            get {
                return this.backPrepStatusField;
            }
            set {
                this.backPrepStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSPrepStatus TrayPrepStatus {
            get {
                return this.trayPrepStatusField;
            }
            set {
                this.trayPrepStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public G4514StyleTrayStatus G4514StyleTrayStatus {
            get {
                return this.g4514StyleTrayStatusField;
            }
            set {
                this.g4514StyleTrayStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MeasuredWeight WeighAdjustStatus {
            get {
                return this.weighAdjustStatusField;
            }
            set {
                this.weighAdjustStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MeasuredWeight WeighCheckStatus {
            get {
                return this.weighCheckStatusField;
            }
            set {
                this.weighCheckStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WeighStationStatus WeighStationStatus {
            get {
                return this.weighStationStatusField;
            }
            set {
                this.weighStationStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectionErrorInfo InjectionError {
            get {
                return this.injectionErrorField;
            }
            set {
                this.injectionErrorField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsInjectStatus InjectionStatus {
            get {
                return this.injectionStatusField;
            }
            set {
                this.injectionStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALSStatusRunState RunState {
            get {
                return this.runStateField;
            }
            set {
                this.runStateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InjectionSubstate InjectionSubState {
            get {
                return this.injectionSubStateField;
            }
            set {
                this.injectionSubStateField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InjectionSubStateSpecified {
            get {
                return this.injectionSubStateFieldSpecified;
            }
            set {
                this.injectionSubStateFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALSStatusRunState FailureState {
            get {
                return this.failureStateField;
            }
            set {
                this.failureStateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FailureCode {
            get {
                return this.failureCodeField;
            }
            set {
                this.failureCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FrontInjectorPresent {
            get {
                return this.frontInjectorPresentField;
            }
            set {
                this.frontInjectorPresentField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BackInjectorPresent {
            get {
                return this.backInjectorPresentField;
            }
            set {
                this.backInjectorPresentField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TrayPresent {
            get {
                return this.trayPresentField;
            }
            set {
                this.trayPresentField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BCRPresent {
            get {
                return this.bCRPresentField;
            }
            set {
                this.bCRPresentField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FrontBarcode {
            get {
                return this.frontBarcodeField;
            }
            set {
                this.frontBarcodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BarcodeStatusEnum FrontBarcodeStatus {
            get {
                return this.frontBarcodeStatusField;
            }
            set {
                this.frontBarcodeStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BackBarcode {
            get {
                return this.backBarcodeField;
            }
            set {
                this.backBarcodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BarcodeStatusEnum BackBarcodeStatus {
            get {
                return this.backBarcodeStatusField;
            }
            set {
                this.backBarcodeStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TrayChillerActual {
            get {
                return this.trayChillerActualField;
            }
            set {
                this.trayChillerActualField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayChillerActualSpecified {
            get {
                return this.trayChillerActualFieldSpecified;
            }
            set {
                this.trayChillerActualFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int BarcodeHeaterActual {
            get {
                return this.barcodeHeaterActualField;
            }
            set {
                this.barcodeHeaterActualField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarcodeHeaterActualSpecified {
            get {
                return this.barcodeHeaterActualFieldSpecified;
            }
            set {
                this.barcodeHeaterActualFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BarcodeStatusEnum BarcodeStatus {
            get {
                return this.barcodeStatusField;
            }
            set {
                this.barcodeStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WBPauseStateEnum WBPauseState {
            get {
                return this.wBPauseStateField;
            }
            set {
                this.wBPauseStateField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WBPauseStateSpecified {
            get {
                return this.wBPauseStateFieldSpecified;
            }
            set {
                this.wBPauseStateFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeltierCoolerActual {
            get {
                return this.peltierCoolerActualField;
            }
            set {
                this.peltierCoolerActualField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeltierCoolerActualSpecified {
            get {
                return this.peltierCoolerActualFieldSpecified;
            }
            set {
                this.peltierCoolerActualFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TrayParked {
            get {
                return this.trayParkedField;
            }
            set {
                this.trayParkedField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayParkedSpecified {
            get {
                return this.trayParkedFieldSpecified;
            }
            set {
                this.trayParkedFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightStatusEnum WeightStatus {
            get {
                return this.weightStatusField;
            }
            set {
                this.weightStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightStatusSpecified {
            get {
                return this.weightStatusFieldSpecified;
            }
            set {
                this.weightStatusFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public partial class ALSPrepStatus {
        private AlsPrepStateEnum prepStateField;
        private int prepFailCodeField;
        private ulong prepOpCounterField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AlsPrepStateEnum PrepState {
            get {
                return this.prepStateField;
            }
            set {
                this.prepStateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PrepFailCode {
            get {
                return this.prepFailCodeField;
            }
            set {
                this.prepFailCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong PrepOpCounter {
            get {
                return this.prepOpCounterField;
            }
            set {
                this.prepOpCounterField = value;
            }
        }
    }
}
