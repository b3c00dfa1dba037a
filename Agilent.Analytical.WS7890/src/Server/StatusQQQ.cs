namespace Agilent.Analytical.WS7890.Server {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    
    /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APCStatus BFPressure {
            get {
                return this.bFPressureField;
            }
            set {
                this.bFPressureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FlowHe {
            get {
                return this.flowHeField;
            }
            set {
                this.flowHeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FlowN2Ar {
            get {
                return this.flowN2ArField;
            }
            set {
                this.flowN2ArField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState StateHe {
            get {
                return this.stateHeField;
            }
            set {
                this.stateHeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class APCStatus {
        
        private PneumaticState stateField;
        
        private double actualField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class TrippedEMF {
        
        private _EMF_ID_Type eMFField;
        
        private _ThresholdType thresholdTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ID_Type EMF {
            get {
                return this.eMFField;
            }
            set {
                this.eMFField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class StatusAPC {
        
        private APCStatus[] channelField;
        
        /// <remarks/>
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
    
    /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState BaseHeaterState {
            get {
                return this.baseHeaterStateField;
            }
            set {
                this.baseHeaterStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaseHeaterTemperature {
            get {
                return this.baseHeaterTemperatureField;
            }
            set {
                this.baseHeaterTemperatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState BurnerState {
            get {
                return this.burnerStateField;
            }
            set {
                this.burnerStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BurnerTemperature {
            get {
                return this.burnerTemperatureField;
            }
            set {
                this.burnerTemperatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BurnerPressure {
            get {
                return this.burnerPressureField;
            }
            set {
                this.burnerPressureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState PMTCoolerState {
            get {
                return this.pMTCoolerStateField;
            }
            set {
                this.pMTCoolerStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PMTCoolerTemperature {
            get {
                return this.pMTCoolerTemperatureField;
            }
            set {
                this.pMTCoolerTemperatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Pump {
            get {
                return this.pumpField;
            }
            set {
                this.pumpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ReactionCellPressure {
            get {
                return this.reactionCellPressureField;
            }
            set {
                this.reactionCellPressureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Ozonizer {
            get {
                return this.ozonizerField;
            }
            set {
                this.ozonizerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState Gas4 {
            get {
                return this.gas4Field;
            }
            set {
                this.gas4Field = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus Thermal {
            get {
                return this.thermalField;
            }
            set {
                this.thermalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EPCDetectorStatus EPC {
            get {
                return this.ePCField;
            }
            set {
                this.ePCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XCDStatus XCD {
            get {
                return this.xCDField;
            }
            set {
                this.xCDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus DetectorTail {
            get {
                return this.detectorTailField;
            }
            set {
                this.detectorTailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Output {
            get {
                return this.outputField;
            }
            set {
                this.outputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Output2 {
            get {
                return this.output2Field;
            }
            set {
                this.output2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Output2Specified {
            get {
                return this.output2FieldSpecified;
            }
            set {
                this.output2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetectorSignalStatusEnum Signal1State {
            get {
                return this.signal1StateField;
            }
            set {
                this.signal1StateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Signal1StateSpecified {
            get {
                return this.signal1StateFieldSpecified;
            }
            set {
                this.signal1StateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetectorSignalStatusEnum Signal2State {
            get {
                return this.signal2StateField;
            }
            set {
                this.signal2StateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Signal2StateSpecified {
            get {
                return this.signal2StateFieldSpecified;
            }
            set {
                this.signal2StateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetectorStateType DetectorState {
            get {
                return this.detectorStateField;
            }
            set {
                this.detectorStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DetectorStateSpecified {
            get {
                return this.detectorStateFieldSpecified;
            }
            set {
                this.detectorStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ColumnFlow {
            get {
                return this.columnFlowField;
            }
            set {
                this.columnFlowField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Fuel_Actual {
            get {
                return this.fuel_ActualField;
            }
            set {
                this.fuel_ActualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState Utility {
            get {
                return this.utilityField;
            }
            set {
                this.utilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Utility_Actual {
            get {
                return this.utility_ActualField;
            }
            set {
                this.utility_ActualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState Makeup {
            get {
                return this.makeupField;
            }
            set {
                this.makeupField = value;
            }
        }
        
        /// <remarks/>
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
}
