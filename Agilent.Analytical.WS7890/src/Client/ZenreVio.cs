namespace Agilent.Analytical.WS7890.Client {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class XCDStatus {
        
        private ThermalZoneState baseHeaterStateField;
        
        private double baseHeaterTemperatureField;
        
        private ThermalZoneState burnerStateField;
        
        private double burnerTemperatureField;
        
        private double burnerPressureField;
        
        private ThermalZoneState pMTCoolerStateField;
        
        private double pMTCoolerTemperatureField;
        
        private OnOffState pumpField;
        
        private double reactionCellPressureField;
        
        private OnOffState ozonizerField;
        
        private PneumaticState gas4Field;
        
        private double gas4_ActualField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState BaseHeaterState {
            get {
                return this.baseHeaterStateField;
            }
            set {
                this.baseHeaterStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaseHeaterTemperature {
            get {
                return this.baseHeaterTemperatureField;
            }
            set {
                this.baseHeaterTemperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState BurnerState {
            get {
                return this.burnerStateField;
            }
            set {
                this.burnerStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BurnerTemperature {
            get {
                return this.burnerTemperatureField;
            }
            set {
                this.burnerTemperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BurnerPressure {
            get {
                return this.burnerPressureField;
            }
            set {
                this.burnerPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState PMTCoolerState {
            get {
                return this.pMTCoolerStateField;
            }
            set {
                this.pMTCoolerStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PMTCoolerTemperature {
            get {
                return this.pMTCoolerTemperatureField;
            }
            set {
                this.pMTCoolerTemperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Pump {
            get {
                return this.pumpField;
            }
            set {
                this.pumpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ReactionCellPressure {
            get {
                return this.reactionCellPressureField;
            }
            set {
                this.reactionCellPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Ozonizer {
            get {
                return this.ozonizerField;
            }
            set {
                this.ozonizerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState Gas4 {
            get {
                return this.gas4Field;
            }
            set {
                this.gas4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Gas4_Actual {
            get {
                return this.gas4_ActualField;
            }
            set {
                this.gas4_ActualField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StatusDetector {
        
        private ThermalZoneStatus thermalField;
        
        private EPCDetectorStatus ePCField;
        
        private XCDStatus xCDField;
        
        private ThermalZoneStatus detectorTailField;
        
        private double outputField;
        
        private double output2Field;
        
        private bool output2FieldSpecified;
        
        private DetectorSignalStatusEnum signal1StateField;
        
        private bool signal1StateFieldSpecified;
        
        private DetectorSignalStatusEnum signal2StateField;
        
        private bool signal2StateFieldSpecified;
        
        private DetectorStateType detectorStateField;
        
        private bool detectorStateFieldSpecified;
        
        private double columnFlowField;
        
        private bool columnFlowFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus Thermal {
            get {
                return this.thermalField;
            }
            set {
                this.thermalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EPCDetectorStatus EPC {
            get {
                return this.ePCField;
            }
            set {
                this.ePCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XCDStatus XCD {
            get {
                return this.xCDField;
            }
            set {
                this.xCDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus DetectorTail {
            get {
                return this.detectorTailField;
            }
            set {
                this.detectorTailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Output {
            get {
                return this.outputField;
            }
            set {
                this.outputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Output2 {
            get {
                return this.output2Field;
            }
            set {
                this.output2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Output2Specified {
            get {
                return this.output2FieldSpecified;
            }
            set {
                this.output2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetectorSignalStatusEnum Signal1State {
            get {
                return this.signal1StateField;
            }
            set {
                this.signal1StateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Signal1StateSpecified {
            get {
                return this.signal1StateFieldSpecified;
            }
            set {
                this.signal1StateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetectorSignalStatusEnum Signal2State {
            get {
                return this.signal2StateField;
            }
            set {
                this.signal2StateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Signal2StateSpecified {
            get {
                return this.signal2StateFieldSpecified;
            }
            set {
                this.signal2StateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetectorStateType DetectorState {
            get {
                return this.detectorStateField;
            }
            set {
                this.detectorStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DetectorStateSpecified {
            get {
                return this.detectorStateFieldSpecified;
            }
            set {
                this.detectorStateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ColumnFlow {
            get {
                return this.columnFlowField;
            }
            set {
                this.columnFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColumnFlowSpecified {
            get {
                return this.columnFlowFieldSpecified;
            }
            set {
                this.columnFlowFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EPCDetectorStatus {
        
        private PneumaticState fuelField;
        
        private double fuel_ActualField;
        
        private PneumaticState utilityField;
        
        private double utility_ActualField;
        
        private PneumaticState makeupField;
        
        private double makeup_ActualField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Fuel_Actual {
            get {
                return this.fuel_ActualField;
            }
            set {
                this.fuel_ActualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState Utility {
            get {
                return this.utilityField;
            }
            set {
                this.utilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Utility_Actual {
            get {
                return this.utility_ActualField;
            }
            set {
                this.utility_ActualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState Makeup {
            get {
                return this.makeupField;
            }
            set {
                this.makeupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Makeup_Actual {
            get {
                return this.makeup_ActualField;
            }
            set {
                this.makeup_ActualField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StatusInlet {
        
        private ThermalZoneStatus thermalField;
        
        private EPCInletStatus ePCField;
        
        private ThermalZoneStatus trapField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus Thermal {
            get {
                return this.thermalField;
            }
            set {
                this.thermalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EPCInletStatus EPC {
            get {
                return this.ePCField;
            }
            set {
                this.ePCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus Trap {
            get {
                return this.trapField;
            }
            set {
                this.trapField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EPCInletStatus {
        
        private PneumaticState stateField;
        
        private double pressureActualField;
        
        private double flowActualField;
        
        private PneumaticState sP_StateField;
        
        private double sP_ActualField;
        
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
        public PneumaticState SP_State {
            get {
                return this.sP_StateField;
            }
            set {
                this.sP_StateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SP_Actual {
            get {
                return this.sP_ActualField;
            }
            set {
                this.sP_ActualField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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
}
