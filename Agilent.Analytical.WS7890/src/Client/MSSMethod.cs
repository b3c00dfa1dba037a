namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSSMethod : ReadinessControl {
        
        private MSSMethodSetpoints setpointsField;
        
        private MSSMethodSetpoints_TD2 setpoints_TD2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSMethodSetpoints Setpoints {
            get {
                return this.setpointsField;
            }
            set {
                this.setpointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSMethodSetpoints_TD2 Setpoints_TD2 {
            get {
                return this.setpoints_TD2Field;
            }
            set {
                this.setpoints_TD2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSSMethodSetpoints {
        
        private RampControl tubeTempField;
        
        private MSSOperationModeEnum operationModeField;
        
        private OnOffState tubeStateField;
        
        private double xferLineTempField;
        
        private OnOffState xferLineStateField;
        
        private double valveBoxTempField;
        
        private OnOffState valveBoxStateField;
        
        private double preSamplingTimeField;
        
        private double samplingFlowField;
        
        private double samplingTimeField;
        
        private double samplingTempField;
        
        private double purgeFlowField;
        
        private double purgeTimeField;
        
        private double purgeTempField;
        
        private double cleaningFlowField;
        
        private double cleaningTimeField;
        
        private double cleaningTempField;
        
        private double conditionFlowField;
        
        private double conditionTimeField;
        
        private double conditionTempField;
        
        private double pressurizeTimeField;
        
        private double carrierFlowField;
        
        private bool enableLeakDetectionField;
        
        private bool enablePressurizeField;
        
        private bool enableSampleField;
        
        private bool enablePurgeField;
        
        private bool enableCleanField;
        
        private bool pumpOnOffField;
        
        private OnOffState samplePurgeFlowStateField;
        
        private OnOffState carrierFlowStateField;
        
        private bool keyboardLockField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl TubeTemp {
            get {
                return this.tubeTempField;
            }
            set {
                this.tubeTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MSSOperationModeEnum OperationMode {
            get {
                return this.operationModeField;
            }
            set {
                this.operationModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState TubeState {
            get {
                return this.tubeStateField;
            }
            set {
                this.tubeStateField = value;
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
        public OnOffState XferLineState {
            get {
                return this.xferLineStateField;
            }
            set {
                this.xferLineStateField = value;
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
        public OnOffState ValveBoxState {
            get {
                return this.valveBoxStateField;
            }
            set {
                this.valveBoxStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PreSamplingTime {
            get {
                return this.preSamplingTimeField;
            }
            set {
                this.preSamplingTimeField = value;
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
        public double SamplingTime {
            get {
                return this.samplingTimeField;
            }
            set {
                this.samplingTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SamplingTemp {
            get {
                return this.samplingTempField;
            }
            set {
                this.samplingTempField = value;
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
        public double PurgeTemp {
            get {
                return this.purgeTempField;
            }
            set {
                this.purgeTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CleaningFlow {
            get {
                return this.cleaningFlowField;
            }
            set {
                this.cleaningFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CleaningTime {
            get {
                return this.cleaningTimeField;
            }
            set {
                this.cleaningTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CleaningTemp {
            get {
                return this.cleaningTempField;
            }
            set {
                this.cleaningTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ConditionFlow {
            get {
                return this.conditionFlowField;
            }
            set {
                this.conditionFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ConditionTime {
            get {
                return this.conditionTimeField;
            }
            set {
                this.conditionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ConditionTemp {
            get {
                return this.conditionTempField;
            }
            set {
                this.conditionTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PressurizeTime {
            get {
                return this.pressurizeTimeField;
            }
            set {
                this.pressurizeTimeField = value;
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
        public bool EnableLeakDetection {
            get {
                return this.enableLeakDetectionField;
            }
            set {
                this.enableLeakDetectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnablePressurize {
            get {
                return this.enablePressurizeField;
            }
            set {
                this.enablePressurizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableSample {
            get {
                return this.enableSampleField;
            }
            set {
                this.enableSampleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnablePurge {
            get {
                return this.enablePurgeField;
            }
            set {
                this.enablePurgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableClean {
            get {
                return this.enableCleanField;
            }
            set {
                this.enableCleanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PumpOnOff {
            get {
                return this.pumpOnOffField;
            }
            set {
                this.pumpOnOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState SamplePurgeFlowState {
            get {
                return this.samplePurgeFlowStateField;
            }
            set {
                this.samplePurgeFlowStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState CarrierFlowState {
            get {
                return this.carrierFlowStateField;
            }
            set {
                this.carrierFlowStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyboardLock {
            get {
                return this.keyboardLockField;
            }
            set {
                this.keyboardLockField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSSMethodSetpoints_TD2 {
        
        private RampControl trapTempField;
        
        private RampControl tubeConditionTempField;
        
        private RampControl trapConditionTempField;
        
        private string methodSupplementField;
        
        private MSSOperationModeEnum_TD2 operationModeField;
        
        private double carrierFlowField;
        
        private OnOffState carrierStateField;
        
        private double xferLineTempField;
        
        private OnOffState xferLineStateField;
        
        private double valveBoxTempField;
        
        private OnOffState valveBoxStateField;
        
        private double coolingTimeField;
        
        private double preSamplingTimeField;
        
        private double samplingFlowField;
        
        private double samplingTimeField;
        
        private double samplingTempField;
        
        private bool enableSampleField;
        
        private bool samplePumpOnOffField;
        
        private double tubePurgeFlowField;
        
        private double tubePurgeTimeField;
        
        private double tubePurgeTempField;
        
        private bool enableTubePurgeField;
        
        private double tubeDesorbFlowField;
        
        private double tubeDesorbTimeField;
        
        private double tubeDesorbTempField;
        
        private double tubeDesorbSplitRatioField;
        
        private OnOffState tubeHeaterStateField;
        
        private bool enableSplitField;
        
        private double trapPurgeFlowField;
        
        private double trapPurgeTimeField;
        
        private bool enableTrapPurgeField;
        
        private OnOffState trapHeaterStateField;
        
        private double tubeConditionFlowField;
        
        private double trapConditionFlowField;
        
        private bool enableTubeLeakDetectionField;
        
        private bool enableTotalLeakDetectionField;
        
        private bool enableTubeConditionField;
        
        private bool enableTrapConditionField;
        
        private OnOffState samplePurgeFlowStateField;
        
        private bool keyboardLockField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl TrapTemp {
            get {
                return this.trapTempField;
            }
            set {
                this.trapTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl TubeConditionTemp {
            get {
                return this.tubeConditionTempField;
            }
            set {
                this.tubeConditionTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl TrapConditionTemp {
            get {
                return this.trapConditionTempField;
            }
            set {
                this.trapConditionTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MethodSupplement {
            get {
                return this.methodSupplementField;
            }
            set {
                this.methodSupplementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MSSOperationModeEnum_TD2 OperationMode {
            get {
                return this.operationModeField;
            }
            set {
                this.operationModeField = value;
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
        public OnOffState CarrierState {
            get {
                return this.carrierStateField;
            }
            set {
                this.carrierStateField = value;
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
        public OnOffState XferLineState {
            get {
                return this.xferLineStateField;
            }
            set {
                this.xferLineStateField = value;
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
        public OnOffState ValveBoxState {
            get {
                return this.valveBoxStateField;
            }
            set {
                this.valveBoxStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CoolingTime {
            get {
                return this.coolingTimeField;
            }
            set {
                this.coolingTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PreSamplingTime {
            get {
                return this.preSamplingTimeField;
            }
            set {
                this.preSamplingTimeField = value;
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
        public double SamplingTime {
            get {
                return this.samplingTimeField;
            }
            set {
                this.samplingTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SamplingTemp {
            get {
                return this.samplingTempField;
            }
            set {
                this.samplingTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableSample {
            get {
                return this.enableSampleField;
            }
            set {
                this.enableSampleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SamplePumpOnOff {
            get {
                return this.samplePumpOnOffField;
            }
            set {
                this.samplePumpOnOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubePurgeFlow {
            get {
                return this.tubePurgeFlowField;
            }
            set {
                this.tubePurgeFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubePurgeTime {
            get {
                return this.tubePurgeTimeField;
            }
            set {
                this.tubePurgeTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubePurgeTemp {
            get {
                return this.tubePurgeTempField;
            }
            set {
                this.tubePurgeTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableTubePurge {
            get {
                return this.enableTubePurgeField;
            }
            set {
                this.enableTubePurgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeDesorbFlow {
            get {
                return this.tubeDesorbFlowField;
            }
            set {
                this.tubeDesorbFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeDesorbTime {
            get {
                return this.tubeDesorbTimeField;
            }
            set {
                this.tubeDesorbTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeDesorbTemp {
            get {
                return this.tubeDesorbTempField;
            }
            set {
                this.tubeDesorbTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeDesorbSplitRatio {
            get {
                return this.tubeDesorbSplitRatioField;
            }
            set {
                this.tubeDesorbSplitRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState TubeHeaterState {
            get {
                return this.tubeHeaterStateField;
            }
            set {
                this.tubeHeaterStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableSplit {
            get {
                return this.enableSplitField;
            }
            set {
                this.enableSplitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TrapPurgeFlow {
            get {
                return this.trapPurgeFlowField;
            }
            set {
                this.trapPurgeFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TrapPurgeTime {
            get {
                return this.trapPurgeTimeField;
            }
            set {
                this.trapPurgeTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableTrapPurge {
            get {
                return this.enableTrapPurgeField;
            }
            set {
                this.enableTrapPurgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState TrapHeaterState {
            get {
                return this.trapHeaterStateField;
            }
            set {
                this.trapHeaterStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeConditionFlow {
            get {
                return this.tubeConditionFlowField;
            }
            set {
                this.tubeConditionFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TrapConditionFlow {
            get {
                return this.trapConditionFlowField;
            }
            set {
                this.trapConditionFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableTubeLeakDetection {
            get {
                return this.enableTubeLeakDetectionField;
            }
            set {
                this.enableTubeLeakDetectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableTotalLeakDetection {
            get {
                return this.enableTotalLeakDetectionField;
            }
            set {
                this.enableTotalLeakDetectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableTubeCondition {
            get {
                return this.enableTubeConditionField;
            }
            set {
                this.enableTubeConditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableTrapCondition {
            get {
                return this.enableTrapConditionField;
            }
            set {
                this.enableTrapConditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState SamplePurgeFlowState {
            get {
                return this.samplePurgeFlowStateField;
            }
            set {
                this.samplePurgeFlowStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyboardLock {
            get {
                return this.keyboardLockField;
            }
            set {
                this.keyboardLockField = value;
            }
        }
    }
}
