#pragma warning disable 1591

namespace Agilent.Analytical.WS7890.ServerInterface {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ThermalZoneStatus {
        private double actual2Field;
        private bool actual2FieldSpecified;
        private ThermalZoneState state2Field;
        private bool state2FieldSpecified;
        private double actualField;
        private ThermalZoneState stateField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Actual2 {
            get {
                return this.actual2Field;
            }
            set {
                this.actual2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Actual2Specified {
            get {
                return this.actual2FieldSpecified;
            }
            set {
                this.actual2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState State2 {
            get {
                return this.state2Field;
            }
            set {
                this.state2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool State2Specified {
            get {
                return this.state2FieldSpecified;
            }
            set {
                this.state2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Actual {
            get {
                return this.actualField;
            }
            set {
                this.actualField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState State {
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
    public class StatusMTD2 {
        
        private MSSRunStateEnum_TD2 workingStateField;
        
        private bool tDReadyStateField;
        
        private ThermalZoneState xferLineThermalStateField;
        
        private ThermalZoneState valveBoxThermalStateField;
        
        private ThermalZoneState tubeThermalStateField;
        
        private ThermalZoneState trapThermalStateField;
        
        private PneumaticState samplingGasPneuStateField;
        
        private PneumaticState carrierGasPneuStateField;
        
        private string stateSupplementField;
        
        private double xferLineTempField;
        
        private double valveBoxTempField;
        
        private double tubeTempField;
        
        private double trapTempField;
        
        private double samplingFlowField;
        
        private double carrierFlowField;
        
        private bool splitOnOffField;
        
        private double elapsedTimeField;
        
        private int failureCodeField;
        
        private bool miniSampleStationPresentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSRunStateEnum_TD2 WorkingState {
            get {
                return this.workingStateField;
            }
            set {
                this.workingStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TDReadyState {
            get {
                return this.tDReadyStateField;
            }
            set {
                this.tDReadyStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState XferLineThermalState {
            get {
                return this.xferLineThermalStateField;
            }
            set {
                this.xferLineThermalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState ValveBoxThermalState {
            get {
                return this.valveBoxThermalStateField;
            }
            set {
                this.valveBoxThermalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState TubeThermalState {
            get {
                return this.tubeThermalStateField;
            }
            set {
                this.tubeThermalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState TrapThermalState {
            get {
                return this.trapThermalStateField;
            }
            set {
                this.trapThermalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState SamplingGasPneuState {
            get {
                return this.samplingGasPneuStateField;
            }
            set {
                this.samplingGasPneuStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState CarrierGasPneuState {
            get {
                return this.carrierGasPneuStateField;
            }
            set {
                this.carrierGasPneuStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StateSupplement {
            get {
                return this.stateSupplementField;
            }
            set {
                this.stateSupplementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double XferLineTemp {
            get {
                return this.xferLineTempField;
            }
            set {
                this.xferLineTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ValveBoxTemp {
            get {
                return this.valveBoxTempField;
            }
            set {
                this.valveBoxTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeTemp {
            get {
                return this.tubeTempField;
            }
            set {
                this.tubeTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TrapTemp {
            get {
                return this.trapTempField;
            }
            set {
                this.trapTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SamplingFlow {
            get {
                return this.samplingFlowField;
            }
            set {
                this.samplingFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CarrierFlow {
            get {
                return this.carrierFlowField;
            }
            set {
                this.carrierFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitOnOff {
            get {
                return this.splitOnOffField;
            }
            set {
                this.splitOnOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ElapsedTime {
            get {
                return this.elapsedTimeField;
            }
            set {
                this.elapsedTimeField = value;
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
        public bool MiniSampleStationPresent {
            get {
                return this.miniSampleStationPresentField;
            }
            set {
                this.miniSampleStationPresentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class StatusMSS {
        
        private MSSRunStateEnum workingStateField;
        
        private bool tDReadyStateField;
        
        private ThermalZoneState xferLineThermalStateField;
        
        private ThermalZoneState tubeThermalStateField;
        
        private ThermalZoneState valveBoxThermalStateField;
        
        private PneumaticState samplingGasPneuStateField;
        
        private PneumaticState carrierGasPneuStateField;
        
        private StatusMTD2 status_TD2Field;
        
        private double xferLineTempField;
        
        private double valveBoxTempField;
        
        private double tubeTempField;
        
        private double samplingFlowField;
        
        private double purgingFlowField;
        
        private double carrierFlowField;
        
        private double elapsedTimeField;
        
        private int failureCodeField;
        
        private bool miniSampleStationPresentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSRunStateEnum WorkingState {
            get {
                return this.workingStateField;
            }
            set {
                this.workingStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TDReadyState {
            get {
                return this.tDReadyStateField;
            }
            set {
                this.tDReadyStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState XferLineThermalState {
            get {
                return this.xferLineThermalStateField;
            }
            set {
                this.xferLineThermalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState TubeThermalState {
            get {
                return this.tubeThermalStateField;
            }
            set {
                this.tubeThermalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState ValveBoxThermalState {
            get {
                return this.valveBoxThermalStateField;
            }
            set {
                this.valveBoxThermalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState SamplingGasPneuState {
            get {
                return this.samplingGasPneuStateField;
            }
            set {
                this.samplingGasPneuStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState CarrierGasPneuState {
            get {
                return this.carrierGasPneuStateField;
            }
            set {
                this.carrierGasPneuStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatusMTD2 Status_TD2 {
            get {
                return this.status_TD2Field;
            }
            set {
                this.status_TD2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double XferLineTemp {
            get {
                return this.xferLineTempField;
            }
            set {
                this.xferLineTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ValveBoxTemp {
            get {
                return this.valveBoxTempField;
            }
            set {
                this.valveBoxTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeTemp {
            get {
                return this.tubeTempField;
            }
            set {
                this.tubeTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SamplingFlow {
            get {
                return this.samplingFlowField;
            }
            set {
                this.samplingFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PurgingFlow {
            get {
                return this.purgingFlowField;
            }
            set {
                this.purgingFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CarrierFlow {
            get {
                return this.carrierFlowField;
            }
            set {
                this.carrierFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ElapsedTime {
            get {
                return this.elapsedTimeField;
            }
            set {
                this.elapsedTimeField = value;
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
        public bool MiniSampleStationPresent {
            get {
                return this.miniSampleStationPresentField;
            }
            set {
                this.miniSampleStationPresentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class StatusLTM {
        
        private ThermalZoneState stateField;
        
        private double temperatureField;
        
        private double temp1Field;
        
        private double temp2Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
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
        public double Temp1 {
            get {
                return this.temp1Field;
            }
            set {
                this.temp1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Temp2 {
            get {
                return this.temp2Field;
            }
            set {
                this.temp2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class StatusQQQ {
        
        private APCStatus bFPressureField;
        
        private double flowHeField;
        
        private double flowN2ArField;
        
        private PneumaticState stateHeField;
        
        private PneumaticState stateN2ArField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APCStatus BFPressure {
            get {
                return this.bFPressureField;
            }
            set {
                this.bFPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FlowHe {
            get {
                return this.flowHeField;
            }
            set {
                this.flowHeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FlowN2Ar {
            get {
                return this.flowN2ArField;
            }
            set {
                this.flowN2ArField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState StateHe {
            get {
                return this.stateHeField;
            }
            set {
                this.stateHeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState StateN2Ar {
            get {
                return this.stateN2ArField;
            }
            set {
                this.stateN2ArField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class APCStatus {
        private PneumaticState stateField;
        private double actualField;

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
        public double Actual {
            get {
                return this.actualField;
            }
            set {
                this.actualField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class TrippedEMF {
        
        private _EMF_ID_Type eMFField;
        
        private _ThresholdType thresholdTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ID_Type EMF {
            get {
                return this.eMFField;
            }
            set {
                this.eMFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _ThresholdType ThresholdType {
            get {
                return this.thresholdTypeField;
            }
            set {
                this.thresholdTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class StatusAPC {
        private APCStatus[] channelField;

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Channel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public APCStatus[] Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class XCDStatus {
        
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
    public class StatusDetector {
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
    public class EPCDetectorStatus {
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
    public class StatusInlet {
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
    public class EPCInletStatus {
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
}

#pragma warning restore 1591
