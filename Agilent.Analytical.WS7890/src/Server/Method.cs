namespace Agilent.Analytical.WS7890.Server
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
   

    [XmlInclude(typeof(TrapMethod))]
    [XmlInclude(typeof(SelectorMethod))]
    [XmlInclude(typeof(QQQMethod))]
    [XmlInclude(typeof(OvenMethod))]
    [XmlInclude(typeof(MSSMethod))]
    [XmlInclude(typeof(InletMethod))]
    [XmlInclude(typeof(HeadspaceMethod))]
    [XmlInclude(typeof(GasifierMethod))]
    [XmlInclude(typeof(DetectorMethod))]
    [XmlInclude(typeof(ColumnMethod))]
    [XmlInclude(typeof(BusMethod))]
    [XmlInclude(typeof(AuxThermalZoneMethod))]
    [XmlInclude(typeof(AuxPressureMethod))]
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ReadinessControl {
        
        private bool determinesReadinessField;
        
        [XmlAttributeAttribute()]
        public bool DeterminesReadiness {
            get {
                return this.determinesReadinessField;
            }
            set {
                this.determinesReadinessField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class TrapMethod : ReadinessControl {
        
        private RampControl zoneField;
        
        private bool trackOvenField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool TrackOven {
            get {
                return this.trackOvenField;
            }
            set {
                this.trackOvenField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SelectorMethod : ReadinessControl {
        
        private OnOffState loadOnOffField;
        
        private double loadTimeField;
        
        private OnOffState equilibriumOnOffField;
        
        private double equilibriumTimeField;
        
        private OnOffState purgeOnOffField;
        
        private double purgeTimeField;
        
        private double purgeAtField;
        
        [XmlAttributeAttribute()]
        public OnOffState LoadOnOff {
            get {
                return this.loadOnOffField;
            }
            set {
                this.loadOnOffField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double LoadTime {
            get {
                return this.loadTimeField;
            }
            set {
                this.loadTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState EquilibriumOnOff {
            get {
                return this.equilibriumOnOffField;
            }
            set {
                this.equilibriumOnOffField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double EquilibriumTime {
            get {
                return this.equilibriumTimeField;
            }
            set {
                this.equilibriumTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState PurgeOnOff {
            get {
                return this.purgeOnOffField;
            }
            set {
                this.purgeOnOffField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double PurgeTime {
            get {
                return this.purgeTimeField;
            }
            set {
                this.purgeTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double PurgeAt {
            get {
                return this.purgeAtField;
            }
            set {
                this.purgeAtField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class QQQMethod : ReadinessControl {
        
        private RampControl bFPressureField;
        
        private double flowHeField;
        
        private OnOffState stateHeField;
        
        private double flowN2ArField;
        
        private OnOffState stateN2ArField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl BFPressure {
            get {
                return this.bFPressureField;
            }
            set {
                this.bFPressureField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double FlowHe {
            get {
                return this.flowHeField;
            }
            set {
                this.flowHeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState StateHe {
            get {
                return this.stateHeField;
            }
            set {
                this.stateHeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double FlowN2Ar {
            get {
                return this.flowN2ArField;
            }
            set {
                this.flowN2ArField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState StateN2Ar {
            get {
                return this.stateN2ArField;
            }
            set {
                this.stateN2ArField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class OvenMethod : ReadinessControl {
        
        private OvenMethodSetpoints setpointsField;
        
        private bool overideColumnMaxTempField;
        
        private bool overideColumnMaxTempFieldSpecified;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OvenMethodSetpoints Setpoints {
            get {
                return this.setpointsField;
            }
            set {
                this.setpointsField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool OverideColumnMaxTemp {
            get {
                return this.overideColumnMaxTempField;
            }
            set {
                this.overideColumnMaxTempField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool OverideColumnMaxTempSpecified {
            get {
                return this.overideColumnMaxTempFieldSpecified;
            }
            set {
                this.overideColumnMaxTempFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class OvenMethodSetpoints : CryoControl {
        
        private RampControl temperatureField;
        
        private double equilibrationTimeField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double EquilibrationTime {
            get {
                return this.equilibrationTimeField;
            }
            set {
                this.equilibrationTimeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class MSSMethod : ReadinessControl {
        
        private MSSMethodSetpoints setpointsField;
        
        private MSSMethodSetpoints_TD2 setpoints_TD2Field;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSMethodSetpoints Setpoints {
            get {
                return this.setpointsField;
            }
            set {
                this.setpointsField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSMethodSetpoints_TD2 Setpoints_TD2 {
            get {
                return this.setpoints_TD2Field;
            }
            set {
                this.setpoints_TD2Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class MSSMethodSetpoints {
        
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
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl TubeTemp {
            get {
                return this.tubeTempField;
            }
            set {
                this.tubeTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public MSSOperationModeEnum OperationMode {
            get {
                return this.operationModeField;
            }
            set {
                this.operationModeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState TubeState {
            get {
                return this.tubeStateField;
            }
            set {
                this.tubeStateField = value;
            }
        }

        [XmlAttributeAttribute()]
        public double XferLineTemp {
            get {
                return this.xferLineTempField;
            }
            set {
                this.xferLineTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState XferLineState {
            get {
                return this.xferLineStateField;
            }
            set {
                this.xferLineStateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double ValveBoxTemp {
            get {
                return this.valveBoxTempField;
            }
            set {
                this.valveBoxTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState ValveBoxState {
            get {
                return this.valveBoxStateField;
            }
            set {
                this.valveBoxStateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double PreSamplingTime {
            get {
                return this.preSamplingTimeField;
            }
            set {
                this.preSamplingTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double SamplingFlow {
            get {
                return this.samplingFlowField;
            }
            set {
                this.samplingFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double SamplingTime {
            get {
                return this.samplingTimeField;
            }
            set {
                this.samplingTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double SamplingTemp {
            get {
                return this.samplingTempField;
            }
            set {
                this.samplingTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double PurgeFlow {
            get {
                return this.purgeFlowField;
            }
            set {
                this.purgeFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double PurgeTime {
            get {
                return this.purgeTimeField;
            }
            set {
                this.purgeTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double PurgeTemp {
            get {
                return this.purgeTempField;
            }
            set {
                this.purgeTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double CleaningFlow {
            get {
                return this.cleaningFlowField;
            }
            set {
                this.cleaningFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double CleaningTime {
            get {
                return this.cleaningTimeField;
            }
            set {
                this.cleaningTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double CleaningTemp {
            get {
                return this.cleaningTempField;
            }
            set {
                this.cleaningTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double ConditionFlow {
            get {
                return this.conditionFlowField;
            }
            set {
                this.conditionFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double ConditionTime {
            get {
                return this.conditionTimeField;
            }
            set {
                this.conditionTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double ConditionTemp {
            get {
                return this.conditionTempField;
            }
            set {
                this.conditionTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double PressurizeTime {
            get {
                return this.pressurizeTimeField;
            }
            set {
                this.pressurizeTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double CarrierFlow {
            get {
                return this.carrierFlowField;
            }
            set {
                this.carrierFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableLeakDetection {
            get {
                return this.enableLeakDetectionField;
            }
            set {
                this.enableLeakDetectionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnablePressurize {
            get {
                return this.enablePressurizeField;
            }
            set {
                this.enablePressurizeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableSample {
            get {
                return this.enableSampleField;
            }
            set {
                this.enableSampleField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnablePurge {
            get {
                return this.enablePurgeField;
            }
            set {
                this.enablePurgeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableClean {
            get {
                return this.enableCleanField;
            }
            set {
                this.enableCleanField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool PumpOnOff {
            get {
                return this.pumpOnOffField;
            }
            set {
                this.pumpOnOffField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState SamplePurgeFlowState {
            get {
                return this.samplePurgeFlowStateField;
            }
            set {
                this.samplePurgeFlowStateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState CarrierFlowState {
            get {
                return this.carrierFlowStateField;
            }
            set {
                this.carrierFlowStateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool KeyboardLock {
            get {
                return this.keyboardLockField;
            }
            set {
                this.keyboardLockField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class MSSMethodSetpoints_TD2 {
        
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
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl TrapTemp {
            get {
                return this.trapTempField;
            }
            set {
                this.trapTempField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl TubeConditionTemp {
            get {
                return this.tubeConditionTempField;
            }
            set {
                this.tubeConditionTempField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl TrapConditionTemp {
            get {
                return this.trapConditionTempField;
            }
            set {
                this.trapConditionTempField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MethodSupplement {
            get {
                return this.methodSupplementField;
            }
            set {
                this.methodSupplementField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public MSSOperationModeEnum_TD2 OperationMode {
            get {
                return this.operationModeField;
            }
            set {
                this.operationModeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double CarrierFlow {
            get {
                return this.carrierFlowField;
            }
            set {
                this.carrierFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState CarrierState {
            get {
                return this.carrierStateField;
            }
            set {
                this.carrierStateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double XferLineTemp {
            get {
                return this.xferLineTempField;
            }
            set {
                this.xferLineTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState XferLineState {
            get {
                return this.xferLineStateField;
            }
            set {
                this.xferLineStateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double ValveBoxTemp {
            get {
                return this.valveBoxTempField;
            }
            set {
                this.valveBoxTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState ValveBoxState {
            get {
                return this.valveBoxStateField;
            }
            set {
                this.valveBoxStateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double CoolingTime {
            get {
                return this.coolingTimeField;
            }
            set {
                this.coolingTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double PreSamplingTime {
            get {
                return this.preSamplingTimeField;
            }
            set {
                this.preSamplingTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double SamplingFlow {
            get {
                return this.samplingFlowField;
            }
            set {
                this.samplingFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double SamplingTime {
            get {
                return this.samplingTimeField;
            }
            set {
                this.samplingTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double SamplingTemp {
            get {
                return this.samplingTempField;
            }
            set {
                this.samplingTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableSample {
            get {
                return this.enableSampleField;
            }
            set {
                this.enableSampleField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool SamplePumpOnOff {
            get {
                return this.samplePumpOnOffField;
            }
            set {
                this.samplePumpOnOffField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TubePurgeFlow {
            get {
                return this.tubePurgeFlowField;
            }
            set {
                this.tubePurgeFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TubePurgeTime {
            get {
                return this.tubePurgeTimeField;
            }
            set {
                this.tubePurgeTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TubePurgeTemp {
            get {
                return this.tubePurgeTempField;
            }
            set {
                this.tubePurgeTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableTubePurge {
            get {
                return this.enableTubePurgeField;
            }
            set {
                this.enableTubePurgeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TubeDesorbFlow {
            get {
                return this.tubeDesorbFlowField;
            }
            set {
                this.tubeDesorbFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TubeDesorbTime {
            get {
                return this.tubeDesorbTimeField;
            }
            set {
                this.tubeDesorbTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TubeDesorbTemp {
            get {
                return this.tubeDesorbTempField;
            }
            set {
                this.tubeDesorbTempField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TubeDesorbSplitRatio {
            get {
                return this.tubeDesorbSplitRatioField;
            }
            set {
                this.tubeDesorbSplitRatioField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState TubeHeaterState {
            get {
                return this.tubeHeaterStateField;
            }
            set {
                this.tubeHeaterStateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableSplit {
            get {
                return this.enableSplitField;
            }
            set {
                this.enableSplitField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TrapPurgeFlow {
            get {
                return this.trapPurgeFlowField;
            }
            set {
                this.trapPurgeFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TrapPurgeTime {
            get {
                return this.trapPurgeTimeField;
            }
            set {
                this.trapPurgeTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableTrapPurge {
            get {
                return this.enableTrapPurgeField;
            }
            set {
                this.enableTrapPurgeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState TrapHeaterState {
            get {
                return this.trapHeaterStateField;
            }
            set {
                this.trapHeaterStateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TubeConditionFlow {
            get {
                return this.tubeConditionFlowField;
            }
            set {
                this.tubeConditionFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TrapConditionFlow {
            get {
                return this.trapConditionFlowField;
            }
            set {
                this.trapConditionFlowField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableTubeLeakDetection {
            get {
                return this.enableTubeLeakDetectionField;
            }
            set {
                this.enableTubeLeakDetectionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableTotalLeakDetection {
            get {
                return this.enableTotalLeakDetectionField;
            }
            set {
                this.enableTotalLeakDetectionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableTubeCondition {
            get {
                return this.enableTubeConditionField;
            }
            set {
                this.enableTubeConditionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool EnableTrapCondition {
            get {
                return this.enableTrapConditionField;
            }
            set {
                this.enableTrapConditionField = value;
            }
        }

        [XmlAttributeAttribute()]
        public OnOffState SamplePurgeFlowState {
            get {
                return this.samplePurgeFlowStateField;
            }
            set {
                this.samplePurgeFlowStateField = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool KeyboardLock {
            get {
                return this.keyboardLockField;
            }
            set {
                this.keyboardLockField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class HeadspaceMethod : ReadinessControl {
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class GasifierMethod : ReadinessControl {
        
        private OnOffState vaporizerOnOffField;
        
        private double vaporizerTemperatureField;
        
        private OnOffState transferLineOnOffField;
        
        private double transferLineTemperatureField;
        
        private OnOffState purgeOnOffField;
        
        private double purgeTimeField;
        
        [XmlAttributeAttribute()]
        public OnOffState VaporizerOnOff {
            get {
                return this.vaporizerOnOffField;
            }
            set {
                this.vaporizerOnOffField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double VaporizerTemperature {
            get {
                return this.vaporizerTemperatureField;
            }
            set {
                this.vaporizerTemperatureField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState TransferLineOnOff {
            get {
                return this.transferLineOnOffField;
            }
            set {
                this.transferLineOnOffField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double TransferLineTemperature {
            get {
                return this.transferLineTemperatureField;
            }
            set {
                this.transferLineTemperatureField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public OnOffState PurgeOnOff {
            get {
                return this.purgeOnOffField;
            }
            set {
                this.purgeOnOffField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public double PurgeTime {
            get {
                return this.purgeTimeField;
            }
            set {
                this.purgeTimeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class DetectorMethod : ReadinessControl {
        
        private DetectorMethodSetpoints setpointsField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorMethodSetpoints Setpoints {
            get {
                return this.setpointsField;
            }
            set {
                this.setpointsField = value;
            }
        }
    }
}
