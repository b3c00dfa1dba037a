namespace Agilent.Analytical.WS7890.Server {
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class MethodGC {
      
      private InletMethod[] inletField;
      
      private ColumnMethod[] columnField;
      
      private OvenMethod ovenField;
      
      private DetectorMethod[] detectorField;
      
      private AuxThermalZoneMethod[] auxThermalZoneField;

      private AuxPressureMethod[] auxPressureField;

      private PCMModuleControl[] pCMField;

      private RuntimeEvent[] persistentRuntimeEventsField;

      private RuntimeEvent[] volatileRuntimeEventsField;
      
      private GCxGCValveMethod gCxGCValveField;
      
      private ValveMethod[] valveField;

      private ValveBoxMethod valveBoxField;
      
      private CryoFocusMethod cryoFocusField;
      
      private QQQMethod qQQField;
      
      private SignalSourceInfo[] signalsField;

      private BusMethod[] busField;

      private TrapMethod[] trapField;

      private MSDMethod mSDField;
      
      private PSDEPCMethod[] pSDEPCField;
      
      private OverlapMethodSettings overlapSettingsField;
      
      private IntuvoCooldownSettings intuvoCooldownField;
      
      private HeConsModuleMethod heliumConservationModuleField;
      
      private ChromatographicAttributesMethod chromatographicAttributesField;
      
      private PeakEvaluationMethod peakEvaluationField;
      
      private GasifierMethod gasifierField;
      
      private SelectorMethod selectorField;

      private HeadspaceMethod headspaceField;
      
      private double postRunHoldTimeField;
      
      private OnOffState autoPrepRunField;
      
      private OnOffState colConnectorOvenTrackField;

      private bool colConnectorOvenTrackFieldSpecified;

      private double otherColumnZoneTempField;

      private bool otherColumnZoneTempFieldSpecified;
      
      private OnOffState allowMethodDownloadDuringRunField;

      private bool allowMethodDownloadDuringRunFieldSpecified;
      
      [System.Xml.Serialization.XmlElementAttribute("Inlet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public InletMethod[] Inlet {
         get {
            return this.inletField;
         }
         set {
            this.inletField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("Column", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public ColumnMethod[] Column {
         get {
            return this.columnField;
         }
         set {
            this.columnField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public OvenMethod Oven {
         get {
            return this.ovenField;
         }
         set {
            this.ovenField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("Detector", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public DetectorMethod[] Detector {
         get {
            return this.detectorField;
         }
         set {
            this.detectorField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("AuxThermalZone", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public AuxThermalZoneMethod[] AuxThermalZone {
         get {
            return this.auxThermalZoneField;
         }
         set {
            this.auxThermalZoneField = value;
         }
      }

      [System.Xml.Serialization.XmlElementAttribute("AuxPressure", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public AuxPressureMethod[] AuxPressure {
         get {
            return this.auxPressureField;
         }
         set {
            this.auxPressureField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("PCM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public PCMModuleControl[] PCM {
         get {
            return this.pCMField;
         }
         set {
            this.pCMField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("PersistentRuntimeEvents", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public RuntimeEvent[] PersistentRuntimeEvents {
         get {
            return this.persistentRuntimeEventsField;
         }
         set {
            this.persistentRuntimeEventsField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("VolatileRuntimeEvents", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public RuntimeEvent[] VolatileRuntimeEvents {
         get {
            return this.volatileRuntimeEventsField;
         }
         set {
            this.volatileRuntimeEventsField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public GCxGCValveMethod GCxGCValve {
         get {
            return this.gCxGCValveField;
         }
         set {
            this.gCxGCValveField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("Valve", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public ValveMethod[] Valve {
         get {
            return this.valveField;
         }
         set {
            this.valveField = value;
         }
      }

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public ValveBoxMethod ValveBox {
         get {
            return this.valveBoxField;
         }
         set {
            this.valveBoxField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public CryoFocusMethod CryoFocus {
         get {
            return this.cryoFocusField;
         }
         set {
            this.cryoFocusField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public QQQMethod QQQ {
         get {
            return this.qQQField;
         }
         set {
            this.qQQField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("Signals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public SignalSourceInfo[] Signals {
         get {
            return this.signalsField;
         }
         set {
            this.signalsField = value;
         }
      }

      [System.Xml.Serialization.XmlElementAttribute("Bus", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public BusMethod[] Bus {
         get {
            return this.busField;
         }
         set {
            this.busField = value;
         }
      }

      [System.Xml.Serialization.XmlElementAttribute("Trap", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public TrapMethod[] Trap {
         get {
            return this.trapField;
         }
         set {
            this.trapField = value;
         }
      }

      [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public MSDMethod MSD {
         get {
            return this.mSDField;
         }
         set {
            this.mSDField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("PSDEPC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public PSDEPCMethod[] PSDEPC {
         get {
            return this.pSDEPCField;
         }
         set {
            this.pSDEPCField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public OverlapMethodSettings OverlapSettings {
         get {
            return this.overlapSettingsField;
         }
         set {
            this.overlapSettingsField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public IntuvoCooldownSettings IntuvoCooldown {
         get {
            return this.intuvoCooldownField;
         }
         set {
            this.intuvoCooldownField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public HeConsModuleMethod HeliumConservationModule {
         get {
            return this.heliumConservationModuleField;
         }
         set {
            this.heliumConservationModuleField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public ChromatographicAttributesMethod ChromatographicAttributes {
         get {
            return this.chromatographicAttributesField;
         }
         set {
            this.chromatographicAttributesField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public PeakEvaluationMethod PeakEvaluation {
         get {
            return this.peakEvaluationField;
         }
         set {
            this.peakEvaluationField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public GasifierMethod Gasifier {
         get {
            return this.gasifierField;
         }
         set {
            this.gasifierField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public SelectorMethod Selector {
         get {
            return this.selectorField;
         }
         set {
            this.selectorField = value;
         }
      }

      [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public HeadspaceMethod Headspace {
         get {
            return this.headspaceField;
         }
         set {
            this.headspaceField = value;
         }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double PostRunHoldTime {
         get {
            return this.postRunHoldTimeField;
         }
         set {
            this.postRunHoldTimeField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState AutoPrepRun {
         get {
            return this.autoPrepRunField;
         }
         set {
            this.autoPrepRunField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState ColConnectorOvenTrack {
         get {
            return this.colConnectorOvenTrackField;
         }
         set {
            this.colConnectorOvenTrackField = value;
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool ColConnectorOvenTrackSpecified {
         get {
            return this.colConnectorOvenTrackFieldSpecified;
         }
         set {
            this.colConnectorOvenTrackFieldSpecified = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double OtherColumnZoneTemp {
         get {
            return this.otherColumnZoneTempField;
         }
         set {
            this.otherColumnZoneTempField = value;
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool OtherColumnZoneTempSpecified {
         get {
            return this.otherColumnZoneTempFieldSpecified;
         }
         set {
            this.otherColumnZoneTempFieldSpecified = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState AllowMethodDownloadDuringRun {
         get {
            return this.allowMethodDownloadDuringRunField;
         }
         set {
            this.allowMethodDownloadDuringRunField = value;
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool AllowMethodDownloadDuringRunSpecified {
         get {
            return this.allowMethodDownloadDuringRunFieldSpecified;
         }
         set {
            this.allowMethodDownloadDuringRunFieldSpecified = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class InletMethod : ReadinessControl {
      
      private InletMethodSetpoints setpointsField;
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public InletMethodSetpoints Setpoints {
         get {
            return this.setpointsField;
         }
         set {
            this.setpointsField = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class InletMethodSetpoints {
      
      private RampControl temperatureField;
      
      private RampControl pressureField;
      
      private CryoControl cryoField;
      
      private InletGasSaverControl gasSaverField;
      
      private InletMethodSetpointsOperation operationField;
      
      private InletMethodSetpointsPostRun postRunField;

      private RampControl temperature2Field;
      
      private InletPreRunFlowTest preRunFlowTestField;
      
      private bool cOCTrackOvenField;
      
      private double septumPurgeFlowField;
      
      private OnOffState septumPurgeStateField;
      
      private bool septumPurgeSwitchingField;
      
      private double septumPurgeSwitchTimeField;
      
      private double thermalEquilibrationTimeField;

      private bool thermalEquilibrationTimeFieldSpecified;
      
      private double totalFlowField;
      
      private OnOffState totalFlowStateField;
      
      private double transferLineTemperatureField;

      private bool transferLineTemperatureFieldSpecified;
      
      private PneumaticControlMode controlModeField;
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public RampControl Temperature {
         get {
            return this.temperatureField;
         }
         set {
            this.temperatureField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public RampControl Pressure {
         get {
            return this.pressureField;
         }
         set {
            this.pressureField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public CryoControl Cryo {
         get {
            return this.cryoField;
         }
         set {
            this.cryoField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public InletGasSaverControl GasSaver {
         get {
            return this.gasSaverField;
         }
         set {
            this.gasSaverField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public InletMethodSetpointsOperation Operation {
         get {
            return this.operationField;
         }
         set {
            this.operationField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public InletMethodSetpointsPostRun PostRun {
         get {
            return this.postRunField;
         }
         set {
            this.postRunField = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public RampControl Temperature2 {
         get {
            return this.temperature2Field;
         }
         set {
            this.temperature2Field = value;
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public InletPreRunFlowTest PreRunFlowTest {
         get {
            return this.preRunFlowTestField;
         }
         set {
            this.preRunFlowTestField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool COCTrackOven {
         get {
            return this.cOCTrackOvenField;
         }
         set {
            this.cOCTrackOvenField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double SeptumPurgeFlow {
         get {
            return this.septumPurgeFlowField;
         }
         set {
            this.septumPurgeFlowField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState SeptumPurgeState {
         get {
            return this.septumPurgeStateField;
         }
         set {
            this.septumPurgeStateField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool SeptumPurgeSwitching {
         get {
            return this.septumPurgeSwitchingField;
         }
         set {
            this.septumPurgeSwitchingField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double SeptumPurgeSwitchTime {
         get {
            return this.septumPurgeSwitchTimeField;
         }
         set {
            this.septumPurgeSwitchTimeField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double ThermalEquilibrationTime {
         get {
            return this.thermalEquilibrationTimeField;
         }
         set {
            this.thermalEquilibrationTimeField = value;
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool ThermalEquilibrationTimeSpecified {
         get {
            return this.thermalEquilibrationTimeFieldSpecified;
         }
         set {
            this.thermalEquilibrationTimeFieldSpecified = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double TotalFlow {
         get {
            return this.totalFlowField;
         }
         set {
            this.totalFlowField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState TotalFlowState {
         get {
            return this.totalFlowStateField;
         }
         set {
            this.totalFlowStateField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double TransferLineTemperature {
         get {
            return this.transferLineTemperatureField;
         }
         set {
            this.transferLineTemperatureField = value;
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool TransferLineTemperatureSpecified {
         get {
            return this.transferLineTemperatureFieldSpecified;
         }
         set {
            this.transferLineTemperatureFieldSpecified = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public PneumaticControlMode ControlMode {
         get {
            return this.controlModeField;
         }
         set {
            this.controlModeField = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class RampControl {

      private RampSpec[] rampField;

      private OnOffState stateField;

      private double initialHoldTimeField;

      private double initialValueField;

      private double postRunValueField;

      [System.Xml.Serialization.XmlElementAttribute("Ramp", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public RampSpec[] Ramp {
         get {
            return this.rampField;
         }
         set {
            this.rampField = value;
         }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState State {
         get {
            return this.stateField;
         }
         set {
            this.stateField = value;
         }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double InitialHoldTime {
         get {
            return this.initialHoldTimeField;
         }
         set {
            this.initialHoldTimeField = value;
         }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double InitialValue {
         get {
            return this.initialValueField;
         }
         set {
            this.initialValueField = value;
         }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double PostRunValue {
         get {
            return this.postRunValueField;
         }
         set {
            this.postRunValueField = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class RampSpec {
      
      private double rateField;
      
      private double nextField;
      
      private double holdTimeField;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double Rate {
         get {
            return this.rateField;
         }
         set {
            this.rateField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double Next {
         get {
            return this.nextField;
         }
         set {
            this.nextField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double HoldTime {
         get {
            return this.holdTimeField;
         }
         set {
            this.holdTimeField = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class CryoControl {
      
      private OnOffState useCryoField;
      
      private double useTempField;
      
      private OnOffState timeoutDetectionField;
      
      private double timeoutField;
      
      private OnOffState faultDetectionField;
      
      private OnOffState quickCoolField;
      
      private double coldTrapTempField;

      private bool coldTrapTempFieldSpecified;
      
      private double holdTimeField;

      private bool holdTimeFieldSpecified;
      
      private OnOffState cryoSaverField;

      private bool cryoSaverFieldSpecified;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState UseCryo {
         get {
            return this.useCryoField;
         }
         set {
            this.useCryoField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double UseTemp {
         get {
            return this.useTempField;
         }
         set {
            this.useTempField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState TimeoutDetection {
         get {
            return this.timeoutDetectionField;
         }
         set {
            this.timeoutDetectionField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double Timeout {
         get {
            return this.timeoutField;
         }
         set {
            this.timeoutField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState FaultDetection {
         get {
            return this.faultDetectionField;
         }
         set {
            this.faultDetectionField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState QuickCool {
         get {
            return this.quickCoolField;
         }
         set {
            this.quickCoolField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double ColdTrapTemp {
         get {
            return this.coldTrapTempField;
         }
         set {
            this.coldTrapTempField = value;
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool ColdTrapTempSpecified {
         get {
            return this.coldTrapTempFieldSpecified;
         }
         set {
            this.coldTrapTempFieldSpecified = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double HoldTime {
         get {
            return this.holdTimeField;
         }
         set {
            this.holdTimeField = value;
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool HoldTimeSpecified {
         get {
            return this.holdTimeFieldSpecified;
         }
         set {
            this.holdTimeFieldSpecified = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState CryoSaver {
         get {
            return this.cryoSaverField;
         }
         set {
            this.cryoSaverField = value;
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool CryoSaverSpecified {
         get {
            return this.cryoSaverFieldSpecified;
         }
         set {
            this.cryoSaverFieldSpecified = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class InletGasSaverControl {
      
      private double timeField;
      
      private double flowField;
      
      private OnOffState stateField;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double Time {
         get {
            return this.timeField;
         }
         set {
            this.timeField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double Flow {
         get {
            return this.flowField;
         }
         set {
            this.flowField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState State {
         get {
            return this.stateField;
         }
         set {
            this.stateField = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class InletMethodSetpointsOperation {
      
      private AdvancedPressurePulseOptions pressurePulseOptionsField;
      
      private InletMethodSetpointsOperationMode modeField;
      
      private double splitRatioField;
      
      private double purgeFlowField;
      
      private double purgeTimeField;
      
      private double pulsePressureField;
      
      private double pulseTimeField;
      
      private double vIInjectTimeField;
      
      private double ventFlowField;
      
      private double ventPressureField;
      
      private double ventTimeField;
      
      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public AdvancedPressurePulseOptions PressurePulseOptions {
         get {
            return this.pressurePulseOptionsField;
         }
         set {
            this.pressurePulseOptionsField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public InletMethodSetpointsOperationMode Mode {
         get {
            return this.modeField;
         }
         set {
            this.modeField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double SplitRatio {
         get {
            return this.splitRatioField;
         }
         set {
            this.splitRatioField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double PurgeFlow {
         get {
            return this.purgeFlowField;
         }
         set {
            this.purgeFlowField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double PurgeTime {
         get {
            return this.purgeTimeField;
         }
         set {
            this.purgeTimeField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double PulsePressure {
         get {
            return this.pulsePressureField;
         }
         set {
            this.pulsePressureField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double PulseTime {
         get {
            return this.pulseTimeField;
         }
         set {
            this.pulseTimeField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double VIInjectTime {
         get {
            return this.vIInjectTimeField;
         }
         set {
            this.vIInjectTimeField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double VentFlow {
         get {
            return this.ventFlowField;
         }
         set {
            this.ventFlowField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double VentPressure {
         get {
            return this.ventPressureField;
         }
         set {
            this.ventPressureField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double VentTime {
         get {
            return this.ventTimeField;
         }
         set {
            this.ventTimeField = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class AdvancedPressurePulseOptions {
      
      private OnOffState forwardPressurePulseField;
      
      private OnOffState pulseAuxPneumaticsField;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState ForwardPressurePulse {
         get {
            return this.forwardPressurePulseField;
         }
         set {
            this.forwardPressurePulseField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState PulseAuxPneumatics {
         get {
            return this.pulseAuxPneumaticsField;
         }
         set {
            this.pulseAuxPneumaticsField = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class InletMethodSetpointsPostRun {
      
      private bool temperatureEnableField;
      
      private bool totalFlowEnableField;
      
      private double totalFlowField;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool TemperatureEnable {
         get {
            return this.temperatureEnableField;
         }
         set {
            this.temperatureEnableField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public bool TotalFlowEnable {
         get {
            return this.totalFlowEnableField;
         }
         set {
            this.totalFlowEnableField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public double TotalFlow {
         get {
            return this.totalFlowField;
         }
         set {
            this.totalFlowField = value;
         }
      }
   }
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
   public partial class InletPreRunFlowTest {
      
      private OnOffState preRunFlowTestOnOffField;
      
      private SequenceActionEnum preRunFlowTestFailureActionField;
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public OnOffState PreRunFlowTestOnOff {
         get {
            return this.preRunFlowTestOnOffField;
         }
         set {
            this.preRunFlowTestOnOffField = value;
         }
      }
      
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public SequenceActionEnum PreRunFlowTestFailureAction {
         get {
            return this.preRunFlowTestFailureActionField;
         }
         set {
            this.preRunFlowTestFailureActionField = value;
         }
      }
   }
}
