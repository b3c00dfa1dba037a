namespace Agilent.Analytical.WS7890.ServerInterface {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class DetectorMethodSetpoints {
        
        private XCDSetpoints xCDField;
        
        private RampControl detectorTailField;
        
        private DetectorPerformanceMethod performanceField;
        
        private double temperatureField;
        
        private double temperature2Field;
        
        private bool temperature2FieldSpecified;
        
        private OnOffState heaterField;
        
        private double fuelFlowField;
        
        private OnOffState fuelField;
        
        private double utilityFlowField;
        
        private OnOffState utilityField;
        
        private double makeupFlowField;
        
        private OnOffState makeupField;
        
        private bool constantTotalFlowField;
        
        private double totalFlowField;
        
        private bool constantTotalFuelField;
        
        private bool constantTotalFuelFieldSpecified;
        
        private OnOffState electronicsField;
        
        private OnOffState flameField;
        
        private DetectorMethodSetpointsState stateField;
        
        private int colComp1Field;
        
        private bool colComp1FieldSpecified;
        
        private int colComp2Field;
        
        private bool colComp2FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XCDSetpoints XCD {
            get {
                return this.xCDField;
            }
            set {
                this.xCDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl DetectorTail {
            get {
                return this.detectorTailField;
            }
            set {
                this.detectorTailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorPerformanceMethod Performance {
            get {
                return this.performanceField;
            }
            set {
                this.performanceField = value;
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
        public double Temperature2 {
            get {
                return this.temperature2Field;
            }
            set {
                this.temperature2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temperature2Specified {
            get {
                return this.temperature2FieldSpecified;
            }
            set {
                this.temperature2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FuelFlow {
            get {
                return this.fuelFlowField;
            }
            set {
                this.fuelFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double UtilityFlow {
            get {
                return this.utilityFlowField;
            }
            set {
                this.utilityFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Utility {
            get {
                return this.utilityField;
            }
            set {
                this.utilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MakeupFlow {
            get {
                return this.makeupFlowField;
            }
            set {
                this.makeupFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Makeup {
            get {
                return this.makeupField;
            }
            set {
                this.makeupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConstantTotalFlow {
            get {
                return this.constantTotalFlowField;
            }
            set {
                this.constantTotalFlowField = value;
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
        public bool ConstantTotalFuel {
            get {
                return this.constantTotalFuelField;
            }
            set {
                this.constantTotalFuelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConstantTotalFuelSpecified {
            get {
                return this.constantTotalFuelFieldSpecified;
            }
            set {
                this.constantTotalFuelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Electronics {
            get {
                return this.electronicsField;
            }
            set {
                this.electronicsField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetectorMethodSetpointsState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ColComp1 {
            get {
                return this.colComp1Field;
            }
            set {
                this.colComp1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColComp1Specified {
            get {
                return this.colComp1FieldSpecified;
            }
            set {
                this.colComp1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ColComp2 {
            get {
                return this.colComp2Field;
            }
            set {
                this.colComp2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColComp2Specified {
            get {
                return this.colComp2FieldSpecified;
            }
            set {
                this.colComp2FieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class XCDSetpoints {
        
        private OnOffState burnerStateField;
        
        private double burnerTemperatureField;
        
        private OnOffState ozonizerField;
        
        private OnOffState gas4FlowStateField;
        
        private double gas4FlowField;
        
        private OnOffState pMTCoolerStateField;
        
        private double pMTCoolerTemperatureField;
        
        private OnOffState pumpField;
        
        private double targetBurnerPressureField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState BurnerState {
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
        public OnOffState Ozonizer {
            get {
                return this.ozonizerField;
            }
            set {
                this.ozonizerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Gas4FlowState {
            get {
                return this.gas4FlowStateField;
            }
            set {
                this.gas4FlowStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Gas4Flow {
            get {
                return this.gas4FlowField;
            }
            set {
                this.gas4FlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState PMTCoolerState {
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
        public double TargetBurnerPressure {
            get {
                return this.targetBurnerPressureField;
            }
            set {
                this.targetBurnerPressureField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class DetectorPerformanceMethod {
        
        private DetectorBlankRunAnalysisMethod blankRunAnalysisField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorBlankRunAnalysisMethod BlankRunAnalysis {
            get {
                return this.blankRunAnalysisField;
            }
            set {
                this.blankRunAnalysisField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class DetectorBlankRunAnalysisMethod {
        
        private bool performAnalysisField;
        
        private BlankRunAnalysisBaselineFeature initialBaselineField;
        
        private BlankRunAnalysisBaselineFeature finalBaselineField;
        
        private BlankRunAnalysisPeakFeatures peakAnalysisField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PerformAnalysis {
            get {
                return this.performAnalysisField;
            }
            set {
                this.performAnalysisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BlankRunAnalysisBaselineFeature InitialBaseline {
            get {
                return this.initialBaselineField;
            }
            set {
                this.initialBaselineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BlankRunAnalysisBaselineFeature FinalBaseline {
            get {
                return this.finalBaselineField;
            }
            set {
                this.finalBaselineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BlankRunAnalysisPeakFeatures PeakAnalysis {
            get {
                return this.peakAnalysisField;
            }
            set {
                this.peakAnalysisField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BlankRunAnalysisBaselineFeature {
        
        private double maxValueField;
        
        private double minValueField;
        
        private double noiseValueField;
        
        private SequenceActionEnum failureActionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxValue {
            get {
                return this.maxValueField;
            }
            set {
                this.maxValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MinValue {
            get {
                return this.minValueField;
            }
            set {
                this.minValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double NoiseValue {
            get {
                return this.noiseValueField;
            }
            set {
                this.noiseValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SequenceActionEnum FailureAction {
            get {
                return this.failureActionField;
            }
            set {
                this.failureActionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BlankRunAnalysisPeakFeatures {
        
        private BlankRunAnalysisTimeWindow[] timeWindowField;
        
        private double maxTotalPeakAreaField;
        
        private bool maxTotalPeakAreaFieldSpecified;
        
        private double maxPeakHeightField;
        
        private bool maxPeakHeightFieldSpecified;
        
        private SequenceActionEnum failureActionField;
        
        [System.Xml.Serialization.XmlElementAttribute("TimeWindow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BlankRunAnalysisTimeWindow[] TimeWindow {
            get {
                return this.timeWindowField;
            }
            set {
                this.timeWindowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxTotalPeakArea {
            get {
                return this.maxTotalPeakAreaField;
            }
            set {
                this.maxTotalPeakAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTotalPeakAreaSpecified {
            get {
                return this.maxTotalPeakAreaFieldSpecified;
            }
            set {
                this.maxTotalPeakAreaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxPeakHeight {
            get {
                return this.maxPeakHeightField;
            }
            set {
                this.maxPeakHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPeakHeightSpecified {
            get {
                return this.maxPeakHeightFieldSpecified;
            }
            set {
                this.maxPeakHeightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SequenceActionEnum FailureAction {
            get {
                return this.failureActionField;
            }
            set {
                this.failureActionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BlankRunAnalysisTimeWindow {
        
        private double startField;
        
        private double endField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ColumnMethod : ReadinessControl {
        
        private ColumnMethodSetpoints setpointsField;
        
        private ColumnMethodLTM lTMField;
        
        private RampControl columnConnectorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColumnMethodSetpoints Setpoints {
            get {
                return this.setpointsField;
            }
            set {
                this.setpointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColumnMethodLTM LTM {
            get {
                return this.lTMField;
            }
            set {
                this.lTMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl ColumnConnector {
            get {
                return this.columnConnectorField;
            }
            set {
                this.columnConnectorField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ColumnMethodSetpoints {
        
        private RampControl flowField;
        
        private ColumnFlowModeEnum modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ColumnFlowModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ColumnMethodLTM {
        
        private RampControl temperatureField;
        
        private double equilibrationTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double EquilibrationTime {
            get {
                return this.equilibrationTimeField;
            }
            set {
                this.equilibrationTimeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BusMethod : ReadinessControl {
        
        private RampControl mainZoneField;
        
        private RampControl littleZoneField;
        
        private RampControl d2ZoneField;
        
        private BackflushRestrictionMethod backflushRestrictionField;
        
        private bool useDefaultTemperatureField;

        private BusControlModeEnum busControlModeField;
        
        private bool busControlModeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl MainZone {
            get {
                return this.mainZoneField;
            }
            set {
                this.mainZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl LittleZone {
            get {
                return this.littleZoneField;
            }
            set {
                this.littleZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl D2Zone {
            get {
                return this.d2ZoneField;
            }
            set {
                this.d2ZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BackflushRestrictionMethod BackflushRestriction {
            get {
                return this.backflushRestrictionField;
            }
            set {
                this.backflushRestrictionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseDefaultTemperature {
            get {
                return this.useDefaultTemperatureField;
            }
            set {
                this.useDefaultTemperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BusControlModeEnum BusControlMode {
            get {
                return this.busControlModeField;
            }
            set {
                this.busControlModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusControlModeSpecified {
            get {
                return this.busControlModeFieldSpecified;
            }
            set {
                this.busControlModeFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BackflushRestrictionMethod {
        
        private RampControl flowField;
        
        private ColumnFlowModeEnum modeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ColumnFlowModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class AuxThermalZoneMethod : ReadinessControl {
        
        private RampControl temperatureField;
        
        private CryoControl cryoSetpointsField;
        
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
        public CryoControl CryoSetpoints {
            get {
                return this.cryoSetpointsField;
            }
            set {
                this.cryoSetpointsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class AuxPressureMethod : ReadinessControl {
        
        private RampControl pressureField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PCMModuleControl {
        
        private PCMModuleControlChannelA channelAField;
        
        private PCMModuleControlChannelB channelBField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PCMModuleControlChannelA ChannelA {
            get {
                return this.channelAField;
            }
            set {
                this.channelAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PCMModuleControlChannelB ChannelB {
            get {
                return this.channelBField;
            }
            set {
                this.channelBField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PCMModuleControlChannelA : ReadinessControl {
        
        private PCMModuleControlChannelASetpoints setpointsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PCMModuleControlChannelASetpoints Setpoints {
            get {
                return this.setpointsField;
            }
            set {
                this.setpointsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PCMModuleControlChannelASetpoints {
        
        private RampControl pneumaticsField;
        
        private RampControl temperatureField;
        
        private PressureControlModeID modeField;
        
        private double totalFlowField;
        
        private double pressureField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Pneumatics {
            get {
                return this.pneumaticsField;
            }
            set {
                this.pneumaticsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PressureControlModeID Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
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
        public double Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PCMModuleControlChannelB : ReadinessControl {
        
        private RampControl pressureField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class RuntimeEvent {
        
        private double runTimeField;
        
        private EventType typeField;
        
        private int positionField;
        
        private double valueField;
        
        private string moduleMsgField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RunTime {
            get {
                return this.runTimeField;
            }
            set {
                this.runTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ModuleMsg {
            get {
                return this.moduleMsgField;
            }
            set {
                this.moduleMsgField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class GCxGCValveMethod {
        
        private double sampleTimeField;
        
        private double modulationTimeField;
        
        private OnOffState valveIdleStateField;
        
        private double delayTimeField;
        
        private OnOffState enabledField;
        
        private bool enabledFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SampleTime {
            get {
                return this.sampleTimeField;
            }
            set {
                this.sampleTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ModulationTime {
            get {
                return this.modulationTimeField;
            }
            set {
                this.modulationTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState ValveIdleState {
            get {
                return this.valveIdleStateField;
            }
            set {
                this.valveIdleStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DelayTime {
            get {
                return this.delayTimeField;
            }
            set {
                this.delayTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
    }
}
