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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSRunStateEnum_TD2 WorkingState {
            get {
                return this.workingStateField;
            }
            set {
                this.workingStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TDReadyState {
            get {
                return this.tDReadyStateField;
            }
            set {
                this.tDReadyStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState XferLineThermalState {
            get {
                return this.xferLineThermalStateField;
            }
            set {
                this.xferLineThermalStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState ValveBoxThermalState {
            get {
                return this.valveBoxThermalStateField;
            }
            set {
                this.valveBoxThermalStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState TubeThermalState {
            get {
                return this.tubeThermalStateField;
            }
            set {
                this.tubeThermalStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState TrapThermalState {
            get {
                return this.trapThermalStateField;
            }
            set {
                this.trapThermalStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState SamplingGasPneuState {
            get {
                return this.samplingGasPneuStateField;
            }
            set {
                this.samplingGasPneuStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState CarrierGasPneuState {
            get {
                return this.carrierGasPneuStateField;
            }
            set {
                this.carrierGasPneuStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StateSupplement {
            get {
                return this.stateSupplementField;
            }
            set {
                this.stateSupplementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double XferLineTemp {
            get {
                return this.xferLineTempField;
            }
            set {
                this.xferLineTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ValveBoxTemp {
            get {
                return this.valveBoxTempField;
            }
            set {
                this.valveBoxTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeTemp {
            get {
                return this.tubeTempField;
            }
            set {
                this.tubeTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TrapTemp {
            get {
                return this.trapTempField;
            }
            set {
                this.trapTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SamplingFlow {
            get {
                return this.samplingFlowField;
            }
            set {
                this.samplingFlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CarrierFlow {
            get {
                return this.carrierFlowField;
            }
            set {
                this.carrierFlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitOnOff {
            get {
                return this.splitOnOffField;
            }
            set {
                this.splitOnOffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ElapsedTime {
            get {
                return this.elapsedTimeField;
            }
            set {
                this.elapsedTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FailureCode {
            get {
                return this.failureCodeField;
            }
            set {
                this.failureCodeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSRunStateEnum WorkingState {
            get {
                return this.workingStateField;
            }
            set {
                this.workingStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TDReadyState {
            get {
                return this.tDReadyStateField;
            }
            set {
                this.tDReadyStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState XferLineThermalState {
            get {
                return this.xferLineThermalStateField;
            }
            set {
                this.xferLineThermalStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState TubeThermalState {
            get {
                return this.tubeThermalStateField;
            }
            set {
                this.tubeThermalStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState ValveBoxThermalState {
            get {
                return this.valveBoxThermalStateField;
            }
            set {
                this.valveBoxThermalStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState SamplingGasPneuState {
            get {
                return this.samplingGasPneuStateField;
            }
            set {
                this.samplingGasPneuStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState CarrierGasPneuState {
            get {
                return this.carrierGasPneuStateField;
            }
            set {
                this.carrierGasPneuStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatusMTD2 Status_TD2 {
            get {
                return this.status_TD2Field;
            }
            set {
                this.status_TD2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double XferLineTemp {
            get {
                return this.xferLineTempField;
            }
            set {
                this.xferLineTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ValveBoxTemp {
            get {
                return this.valveBoxTempField;
            }
            set {
                this.valveBoxTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeTemp {
            get {
                return this.tubeTempField;
            }
            set {
                this.tubeTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SamplingFlow {
            get {
                return this.samplingFlowField;
            }
            set {
                this.samplingFlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PurgingFlow {
            get {
                return this.purgingFlowField;
            }
            set {
                this.purgingFlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CarrierFlow {
            get {
                return this.carrierFlowField;
            }
            set {
                this.carrierFlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ElapsedTime {
            get {
                return this.elapsedTimeField;
            }
            set {
                this.elapsedTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FailureCode {
            get {
                return this.failureCodeField;
            }
            set {
                this.failureCodeField = value;
            }
        }
        
        /// <remarks/>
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
}
