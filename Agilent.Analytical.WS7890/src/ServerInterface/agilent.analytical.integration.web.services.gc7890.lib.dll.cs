namespace Agilent.Analytical.WS7890.ServerInterface {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPXCDStatus {
        
        private PoPXCDStatusPmt pmtField;
        
        private PoPXCDStatusHeater baseField;
        
        private PoPXCDStatusHeater burnerField;
        
        private PoPXCDStatusHeater chillerField;
        
        private PoPXCDStatusH2FlowChannel h2LowerField;
        
        private PoPXCDStatusH2FlowChannel h2UpperField;
        
        private PoPXCDStatusOxFlowChannel o2Field;
        
        private PoPXCDStatusOxFlowChannel o3Field;
        
        private PoPXCDStatusSignalModule signalModuleField;
        
        private PoPXCDStatusFCM fCM1Field;
        
        private PoPXCDStatusFCM fCM2Field;
        
        private bool diagnosticModeField;
        
        private int stateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusPmt Pmt {
            get {
                return this.pmtField;
            }
            set {
                this.pmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusHeater Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusHeater Burner {
            get {
                return this.burnerField;
            }
            set {
                this.burnerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusHeater Chiller {
            get {
                return this.chillerField;
            }
            set {
                this.chillerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusH2FlowChannel H2Lower {
            get {
                return this.h2LowerField;
            }
            set {
                this.h2LowerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusH2FlowChannel H2Upper {
            get {
                return this.h2UpperField;
            }
            set {
                this.h2UpperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusOxFlowChannel O2 {
            get {
                return this.o2Field;
            }
            set {
                this.o2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusOxFlowChannel O3 {
            get {
                return this.o3Field;
            }
            set {
                this.o3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusSignalModule SignalModule {
            get {
                return this.signalModuleField;
            }
            set {
                this.signalModuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusFCM FCM1 {
            get {
                return this.fCM1Field;
            }
            set {
                this.fCM1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusFCM FCM2 {
            get {
                return this.fCM2Field;
            }
            set {
                this.fCM2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DiagnosticMode {
            get {
                return this.diagnosticModeField;
            }
            set {
                this.diagnosticModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPXCDSetpoints {
        
        private bool diagnosticModeField;
        
        private double p1Field;
        
        private double p2Field;
        
        private bool oN_OFFField;
        
        private int xCD_CommandField;
        
        private int positionField;
        
        private string sField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DiagnosticMode {
            get {
                return this.diagnosticModeField;
            }
            set {
                this.diagnosticModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double P1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double P2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ON_OFF {
            get {
                return this.oN_OFFField;
            }
            set {
                this.oN_OFFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int XCD_Command {
            get {
                return this.xCD_CommandField;
            }
            set {
                this.xCD_CommandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string S {
            get {
                return this.sField;
            }
            set {
                this.sField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPStatus {
        
        private DeviceStatus[] moduleField;
        
        private DeviceHeaterStatus[] heaterField;
        
        private DeviceHeaterStatus ovenField;
        
        private PoPStatusSelfTestResults selfTestResultsField;
        
        private System.DateTime timeStampField;
        
        private string lastKeyField;
        
        private double pneumatic24VSupplyField;
        
        private double minus24VSupplyField;
        
        private int percentOfNominalLineVoltageField;
        
        private double percentOfNominalPrimaryVoltageField;
        
        private double totalValveCurrentField;
        
        private double logicBoardCurrentField;
        
        private double speedOfRotationField;
        
        private DirectionOfRotation ovenFanDirectionField;
        
        private DoorState doorStateField;
        
        private OnOffState ovenTriacStateField;
        
        private OnOffState ovenContactorStateField;
        
        private double ovenFanDriveField;
        
        private string heaterCableTestResultField;
        
        private string sensorCableTestResultField;
        
        private int lastKeyPressField;
        
        private bool lastKeyPressFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Module", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceStatus[] Module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Heater", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceHeaterStatus[] Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceHeaterStatus Oven {
            get {
                return this.ovenField;
            }
            set {
                this.ovenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPStatusSelfTestResults SelfTestResults {
            get {
                return this.selfTestResultsField;
            }
            set {
                this.selfTestResultsField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string LastKey {
            get {
                return this.lastKeyField;
            }
            set {
                this.lastKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Pneumatic24VSupply {
            get {
                return this.pneumatic24VSupplyField;
            }
            set {
                this.pneumatic24VSupplyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Minus24VSupply {
            get {
                return this.minus24VSupplyField;
            }
            set {
                this.minus24VSupplyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PercentOfNominalLineVoltage {
            get {
                return this.percentOfNominalLineVoltageField;
            }
            set {
                this.percentOfNominalLineVoltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PercentOfNominalPrimaryVoltage {
            get {
                return this.percentOfNominalPrimaryVoltageField;
            }
            set {
                this.percentOfNominalPrimaryVoltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalValveCurrent {
            get {
                return this.totalValveCurrentField;
            }
            set {
                this.totalValveCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LogicBoardCurrent {
            get {
                return this.logicBoardCurrentField;
            }
            set {
                this.logicBoardCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SpeedOfRotation {
            get {
                return this.speedOfRotationField;
            }
            set {
                this.speedOfRotationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DirectionOfRotation OvenFanDirection {
            get {
                return this.ovenFanDirectionField;
            }
            set {
                this.ovenFanDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DoorState DoorState {
            get {
                return this.doorStateField;
            }
            set {
                this.doorStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState OvenTriacState {
            get {
                return this.ovenTriacStateField;
            }
            set {
                this.ovenTriacStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState OvenContactorState {
            get {
                return this.ovenContactorStateField;
            }
            set {
                this.ovenContactorStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OvenFanDrive {
            get {
                return this.ovenFanDriveField;
            }
            set {
                this.ovenFanDriveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string HeaterCableTestResult {
            get {
                return this.heaterCableTestResultField;
            }
            set {
                this.heaterCableTestResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string SensorCableTestResult {
            get {
                return this.sensorCableTestResultField;
            }
            set {
                this.sensorCableTestResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LastKeyPress {
            get {
                return this.lastKeyPressField;
            }
            set {
                this.lastKeyPressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastKeyPressSpecified {
            get {
                return this.lastKeyPressFieldSpecified;
            }
            set {
                this.lastKeyPressFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceStatus {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private DeviceTypeID deviceTypeField;
        
        private bool isOverCurrentField;
        
        private bool isPoweredField;
        
        private bool isResponsiveField;
        
        private double electrometerTemperatureField;
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(ECDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ECD")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(FIDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="FID")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(FPDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="FPD")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(NPDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="NPD")]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TCDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="TCD")]
        [System.Xml.Serialization.XmlElementAttribute("Unknown", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceTypeID DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsOverCurrent {
            get {
                return this.isOverCurrentField;
            }
            set {
                this.isOverCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPowered {
            get {
                return this.isPoweredField;
            }
            set {
                this.isPoweredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsResponsive {
            get {
                return this.isResponsiveField;
            }
            set {
                this.isResponsiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ElectrometerTemperature {
            get {
                return this.electrometerTemperatureField;
            }
            set {
                this.electrometerTemperatureField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ECDDeviceStatus {
        
        private OnOffState pulseField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Pulse {
            get {
                return this.pulseField;
            }
            set {
                this.pulseField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FIDDeviceStatus {
        
        private double polarizingVoltageField;
        
        private OnOffState flameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PolarizingVoltage {
            get {
                return this.polarizingVoltageField;
            }
            set {
                this.polarizingVoltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Flame {
            get {
                return this.flameField;
            }
            set {
                this.flameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FPDDeviceStatus {
        
        private double photomultiplierHighVoltageField;
        
        private OnOffState flameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PhotomultiplierHighVoltage {
            get {
                return this.photomultiplierHighVoltageField;
            }
            set {
                this.photomultiplierHighVoltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Flame {
            get {
                return this.flameField;
            }
            set {
                this.flameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NPDDeviceStatus {
        
        private NPDDeviceBeadStatus beadField;
        
        private double beadVoltageField;
        
        private bool beadVoltageFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NPDDeviceBeadStatus Bead {
            get {
                return this.beadField;
            }
            set {
                this.beadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BeadVoltage {
            get {
                return this.beadVoltageField;
            }
            set {
                this.beadVoltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeadVoltageSpecified {
            get {
                return this.beadVoltageFieldSpecified;
            }
            set {
                this.beadVoltageFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NPDDeviceBeadStatus {
        
        private double voltageField;
        
        private bool voltageFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoltageSpecified {
            get {
                return this.voltageFieldSpecified;
            }
            set {
                this.voltageFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TCDDeviceStatus {
        
        private double referenceCurrentField;
        
        private OnOffState filamentStateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ReferenceCurrent {
            get {
                return this.referenceCurrentField;
            }
            set {
                this.referenceCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState FilamentState {
            get {
                return this.filamentStateField;
            }
            set {
                this.filamentStateField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceHeaterStatus {
        
        private double temperatureField;
        
        private int dutyCycleField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DutyCycle {
            get {
                return this.dutyCycleField;
            }
            set {
                this.dutyCycleField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPStatusSelfTestResults {
        
        private double[] ovenFlapWindingCurrentField;
        
        private double[] valveCurrentField;
        
        private double baseCurrentField;
        
        private double inletFanCurrentField;
        
        private double ovenTriacCurrentField;
        
        private double zoneRelayCurrentField;
        
        [System.Xml.Serialization.XmlElementAttribute("OvenFlapWindingCurrent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double[] OvenFlapWindingCurrent {
            get {
                return this.ovenFlapWindingCurrentField;
            }
            set {
                this.ovenFlapWindingCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ValveCurrent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double[] ValveCurrent {
            get {
                return this.valveCurrentField;
            }
            set {
                this.valveCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaseCurrent {
            get {
                return this.baseCurrentField;
            }
            set {
                this.baseCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double InletFanCurrent {
            get {
                return this.inletFanCurrentField;
            }
            set {
                this.inletFanCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OvenTriacCurrent {
            get {
                return this.ovenTriacCurrentField;
            }
            set {
                this.ovenTriacCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ZoneRelayCurrent {
            get {
                return this.zoneRelayCurrentField;
            }
            set {
                this.zoneRelayCurrentField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPDiscoveredDevices {
        
        private PoPDiscoveredDevicesModules[] modulesField;
        
        private PoPDiscoveredDevicesHeater[] heaterField;
        
        private ValveState[] valveField;
        
        private CryoTypeID cryoValveField;
        
        private ValveState[] inletCryoValveField;
        
        [System.Xml.Serialization.XmlElementAttribute("Modules", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPDiscoveredDevicesModules[] Modules {
            get {
                return this.modulesField;
            }
            set {
                this.modulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Heater", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPDiscoveredDevicesHeater[] Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Valve", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveState[] Valve {
            get {
                return this.valveField;
            }
            set {
                this.valveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CryoTypeID CryoValve {
            get {
                return this.cryoValveField;
            }
            set {
                this.cryoValveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InletCryoValve", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveState[] InletCryoValve {
            get {
                return this.inletCryoValveField;
            }
            set {
                this.inletCryoValveField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPDiscoveredDevicesModules {
        
        private PoPDeviceStatus deviceStatusField;
        
        private string manufacturingIdField;
        
        private int manufacturingDateField;
        
        private int revCodeField;
        
        private DeviceTypeID typeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PoPDeviceStatus DeviceStatus {
            get {
                return this.deviceStatusField;
            }
            set {
                this.deviceStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ManufacturingId {
            get {
                return this.manufacturingIdField;
            }
            set {
                this.manufacturingIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ManufacturingDate {
            get {
                return this.manufacturingDateField;
            }
            set {
                this.manufacturingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RevCode {
            get {
                return this.revCodeField;
            }
            set {
                this.revCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceTypeID Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPDiscoveredDevicesHeater {
        
        private double powerField;
        
        private bool sensorPresentField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SensorPresent {
            get {
                return this.sensorPresentField;
            }
            set {
                this.sensorPresentField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPOvenFlapControl {
        
        private int percentOpenField;
        
        private bool percentOpenFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PercentOpen {
            get {
                return this.percentOpenField;
            }
            set {
                this.percentOpenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentOpenSpecified {
            get {
                return this.percentOpenFieldSpecified;
            }
            set {
                this.percentOpenFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPOvenTriacControl {
        
        private OnOffState stateField;
        
        private bool stateFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPOvenFanControl {
        
        private OnOffState stateField;
        
        private bool stateFieldSpecified;
        
        private DirectionOfRotation directionField;
        
        private bool directionFieldSpecified;
        
        private int percentFullSpeedField;
        
        private bool percentFullSpeedFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DirectionOfRotation Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectionSpecified {
            get {
                return this.directionFieldSpecified;
            }
            set {
                this.directionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PercentFullSpeed {
            get {
                return this.percentFullSpeedField;
            }
            set {
                this.percentFullSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentFullSpeedSpecified {
            get {
                return this.percentFullSpeedFieldSpecified;
            }
            set {
                this.percentFullSpeedFieldSpecified = value;
            }
        }
    }
}
