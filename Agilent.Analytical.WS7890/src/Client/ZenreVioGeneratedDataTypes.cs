using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;

namespace Agilent.Analytical.WS7890.Client
{
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class DetectorMethodSetpoints
    {
        private XCDSetpoints xCDField;
        private RampControl detectorTailField;
        private DetectorPerformanceMethod performanceField;
        private double temperatureField;
        private double temperature2Field;
        private Boolean temperature2FieldSpecified;
        private OnOffState heaterField;
        private double fuelFlowField;
        private OnOffState fuelField;
        private double utilityFlowField;
        private OnOffState utilityField;
        private double makeupFlowField;
        private OnOffState makeupField;
        private Boolean constantTotalFlowField;
        private double totalFlowField;
        private Boolean constantTotalFuelField;
        private Boolean constantTotalFuelFieldSpecified;
        private OnOffState electronicsField;
        private OnOffState flameField;
        private DetectorMethodSetpointsState stateField;
        private int colComp1Field;
        private Boolean colComp1FieldSpecified;
        private int colComp2Field;
        private Boolean colComp2FieldSpecified;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XCDSetpoints XCD
        {
            get { return this.xCDField; }
            set { this.xCDField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl DetectorTail
        {
            get { return this.detectorTailField; }
            set { this.detectorTailField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorPerformanceMethod Performance
        {
            get { return this.performanceField; }
            set { this.performanceField = value; }
        }

        [XmlAttributeAttribute()]
        public double Temperature
        {
            get { return this.temperatureField; }
            set { this.temperatureField = value; }
        }

        [XmlAttributeAttribute()]
        public double Temperature2
        {
            get { return this.temperature2Field; }
            set { this.temperature2Field = value; }
        }

        [XmlIgnoreAttribute()]
        public Boolean Temperature2Specified
        {
            get { return this.temperature2FieldSpecified; }
            set { this.temperature2FieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Heater
        {
            get { return this.heaterField; }
            set { this.heaterField = value; }
        }

        [XmlAttributeAttribute()]
        public double FuelFlow
        {
            get { return this.fuelFlowField; }
            set { this.fuelFlowField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Fuel
        {
            get { return this.fuelField; }
            set { this.fuelField = value; }
        }

        [XmlAttributeAttribute()]
        public double UtilityFlow
        {
            get { return this.utilityFlowField; }
            set { this.utilityFlowField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Utility
        {
            get { return this.utilityField; }
            set { this.utilityField = value; }
        }

        [XmlAttributeAttribute()]
        public double MakeupFlow
        {
            get { return this.makeupFlowField; }
            set { this.makeupFlowField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Makeup
        {
            get { return this.makeupField; }
            set { this.makeupField = value; }
        }

        [XmlAttributeAttribute()]
        public Boolean ConstantTotalFlow
        {
            get { return this.constantTotalFlowField; }
            set { this.constantTotalFlowField = value; }
        }

        [XmlAttributeAttribute()]
        public double TotalFlow
        {
            get { return this.totalFlowField; }
            set { this.totalFlowField = value; }
        }

        [XmlAttributeAttribute()]
        public Boolean ConstantTotalFuel
        {
            get { return this.constantTotalFuelField; }
            set { this.constantTotalFuelField = value; }
        }

        [XmlIgnoreAttribute()]
        public Boolean ConstantTotalFuelSpecified
        {
            get { return this.constantTotalFuelFieldSpecified; }
            set { this.constantTotalFuelFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Electronics
        {
            get { return this.electronicsField; }
            set { this.electronicsField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Flame
        {
            get { return this.flameField; }
            set { this.flameField = value; }
        }

        [XmlAttributeAttribute()]
        public DetectorMethodSetpointsState State
        {
            get { return this.stateField; }
            set { this.stateField = value; }
        }

        [XmlAttributeAttribute()]
        public int ColComp1
        {
            get { return this.colComp1Field; }
            set { this.colComp1Field = value; }
        }

        [XmlIgnoreAttribute()]
        public Boolean ColComp1Specified
        {
            get { return this.colComp1FieldSpecified; }
            set { this.colComp1FieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public int ColComp2
        {
            get { return this.colComp2Field; }
            set { this.colComp2Field = value; }
        }

        [XmlIgnoreAttribute()]
        public Boolean ColComp2Specified
        {
            get { return this.colComp2FieldSpecified; }
            set { this.colComp2FieldSpecified = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class XCDSetpoints
    {
        private OnOffState burnerStateField;
        private double burnerTemperatureField;
        private OnOffState ozonizerField;
        private OnOffState gas4FlowStateField;
        private double gas4FlowField;
        private OnOffState pMTCoolerStateField;
        private double pMTCoolerTemperatureField;
        private OnOffState pumpField;
        private double targetBurnerPressureField;

        [XmlAttributeAttribute()]
        public OnOffState BurnerState
        {
            get { return this.burnerStateField; }
            set { this.burnerStateField = value; }
        }

        [XmlAttributeAttribute()]
        public double BurnerTemperature
        {
            get { return this.burnerTemperatureField; }
            set { this.burnerTemperatureField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Ozonizer
        {
            get { return this.ozonizerField; }
            set { this.ozonizerField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Gas4FlowState
        {
            get { return this.gas4FlowStateField; }
            set { this.gas4FlowStateField = value; }
        }

        [XmlAttributeAttribute()]
        public double Gas4Flow
        {
            get { return this.gas4FlowField; }
            set { this.gas4FlowField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState PMTCoolerState
        {
            get { return this.pMTCoolerStateField; }
            set { this.pMTCoolerStateField = value; }
        }

        [XmlAttributeAttribute()]
        public double PMTCoolerTemperature
        {
            get { return this.pMTCoolerTemperatureField; }
            set { this.pMTCoolerTemperatureField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Pump
        {
            get { return this.pumpField; }
            set { this.pumpField = value; }
        }

        [XmlAttributeAttribute()]
        public double TargetBurnerPressure
        {
            get { return this.targetBurnerPressureField; }
            set { this.targetBurnerPressureField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class DetectorPerformanceMethod
    {
        private DetectorBlankRunAnalysisMethod blankRunAnalysisField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorBlankRunAnalysisMethod BlankRunAnalysis
        {
            get { return this.blankRunAnalysisField; }
            set { this.blankRunAnalysisField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class DetectorBlankRunAnalysisMethod
    {
        private Boolean performAnalysisField;
        private BlankRunAnalysisBaselineFeature initialBaselineField;
        private BlankRunAnalysisBaselineFeature finalBaselineField;
        private BlankRunAnalysisPeakFeatures peakAnalysisField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Boolean PerformAnalysis
        {
            get { return this.performAnalysisField; }
            set { this.performAnalysisField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BlankRunAnalysisBaselineFeature InitialBaseline
        {
            get { return this.initialBaselineField; }
            set { this.initialBaselineField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BlankRunAnalysisBaselineFeature FinalBaseline
        {
            get { return this.finalBaselineField; }
            set { this.finalBaselineField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BlankRunAnalysisPeakFeatures PeakAnalysis
        {
            get { return this.peakAnalysisField; }
            set { this.peakAnalysisField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BlankRunAnalysisBaselineFeature
    {
        private double maxValueField;
        private double minValueField;
        private double noiseValueField;
        private SequenceActionEnum failureActionField;

        [XmlAttributeAttribute()]
        public double MaxValue
        {
            get { return this.maxValueField; }
            set { this.maxValueField = value; }
        }

        [XmlAttributeAttribute()]
        public double MinValue
        {
            get { return this.minValueField; }
            set { this.minValueField = value; }
        }

        [XmlAttributeAttribute()]
        public double NoiseValue
        {
            get { return this.noiseValueField; }
            set { this.noiseValueField = value; }
        }

        [XmlAttributeAttribute()]
        public SequenceActionEnum FailureAction
        {
            get { return this.failureActionField; }
            set { this.failureActionField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BlankRunAnalysisPeakFeatures
    {
        private BlankRunAnalysisTimeWindow[] timeWindowField;
        private double maxTotalPeakAreaField;
        private Boolean maxTotalPeakAreaFieldSpecified;
        private double maxPeakHeightField;
        private Boolean maxPeakHeightFieldSpecified;
        private SequenceActionEnum failureActionField;

        [XmlElementAttribute("TimeWindow", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BlankRunAnalysisTimeWindow[] TimeWindow
        {
            get { return this.timeWindowField; }
            set { this.timeWindowField = value; }
        }

        [XmlAttributeAttribute()]
        public double MaxTotalPeakArea
        {
            get { return this.maxTotalPeakAreaField; }
            set { this.maxTotalPeakAreaField = value; }
        }

        [XmlIgnoreAttribute()]
        public Boolean MaxTotalPeakAreaSpecified
        {
            get { return this.maxTotalPeakAreaFieldSpecified; }
            set { this.maxTotalPeakAreaFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public double MaxPeakHeight
        {
            get { return this.maxPeakHeightField; }
            set { this.maxPeakHeightField = value; }
        }

        [XmlIgnoreAttribute()]
        public Boolean MaxPeakHeightSpecified
        {
            get { return this.maxPeakHeightFieldSpecified; }
            set { this.maxPeakHeightFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public SequenceActionEnum FailureAction
        {
            get { return this.failureActionField; }
            set { this.failureActionField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BlankRunAnalysisTimeWindow
    {
        private double startField;
        private double endField;

        [XmlAttributeAttribute()]
        public double Start
        {
            get { return this.startField; }
            set { this.startField = value; }
        }

        [XmlAttributeAttribute()]
        public double End
        {
            get { return this.endField; }
            set { this.endField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ColumnMethod : ReadinessControl
    {
        private ColumnMethodSetpoints setpointsField;
        private ColumnMethodLTM lTMField;
        private RampControl columnConnectorField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColumnMethodSetpoints Setpoints
        {
            get { return this.setpointsField; }
            set { this.setpointsField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ColumnMethodLTM LTM
        {
            get { return this.lTMField; }
            set { this.lTMField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl ColumnConnector
        {
            get { return this.columnConnectorField; }
            set { this.columnConnectorField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ColumnMethodSetpoints
    {
        private RampControl flowField;
        private ColumnFlowModeEnum modeField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Flow
        {
            get { return this.flowField; }
            set { this.flowField = value; }
        }

        [XmlAttributeAttribute()]
        public ColumnFlowModeEnum Mode
        {
            get { return this.modeField; }
            set { this.modeField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ColumnMethodLTM
    {
        private RampControl temperatureField;
        private double equilibrationTimeField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Temperature
        {
            get { return this.temperatureField; }
            set { this.temperatureField = value; }
        }

        [XmlAttributeAttribute()]
        public double EquilibrationTime
        {
            get { return this.equilibrationTimeField; }
            set { this.equilibrationTimeField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BusMethod : ReadinessControl
    {
        private RampControl mainZoneField;
        private RampControl littleZoneField;
        private RampControl d2ZoneField;
        private BackflushRestrictionMethod backflushRestrictionField;
        private Boolean useDefaultTemperatureField;
        private BusControlModeEnum busControlModeField;
        private Boolean busControlModeFieldSpecified;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl MainZone
        {
            get { return this.mainZoneField; }
            set { this.mainZoneField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl LittleZone
        {
            get { return this.littleZoneField; }
            set { this.littleZoneField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl D2Zone
        {
            get { return this.d2ZoneField; }
            set { this.d2ZoneField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BackflushRestrictionMethod BackflushRestriction
        {
            get { return this.backflushRestrictionField; }
            set { this.backflushRestrictionField = value; }
        }

        [XmlAttributeAttribute()]
        public Boolean UseDefaultTemperature
        {
            get { return this.useDefaultTemperatureField; }
            set { this.useDefaultTemperatureField = value; }
        }

        [XmlAttributeAttribute()]
        public BusControlModeEnum BusControlMode
        {
            get { return this.busControlModeField; }
            set { this.busControlModeField = value; }
        }

        [XmlIgnoreAttribute()]
        public Boolean BusControlModeSpecified
        {
            get { return this.busControlModeFieldSpecified; }
            set { this.busControlModeFieldSpecified = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class BackflushRestrictionMethod
    {
        private RampControl flowField;
        private ColumnFlowModeEnum modeField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Flow
        {
            get { return this.flowField; }
            set { this.flowField = value; }
        }

        [XmlAttributeAttribute()]
        public ColumnFlowModeEnum Mode
        {
            get { return this.modeField; }
            set { this.modeField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class AuxThermalZoneMethod : ReadinessControl
    {
        private RampControl temperatureField;
        private CryoControl cryoSetpointsField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Temperature
        {
            get { return this.temperatureField; }
            set { this.temperatureField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CryoControl CryoSetpoints
        {
            get { return this.cryoSetpointsField; }
            set { this.cryoSetpointsField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class AuxPressureMethod : ReadinessControl
    {
        private RampControl pressureField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Pressure
        {
            get { return this.pressureField; }
            set { this.pressureField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PCMModuleControl
    {
        private PCMModuleControlChannelA channelAField;
        private PCMModuleControlChannelB channelBField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PCMModuleControlChannelA ChannelA
        {
            get { return this.channelAField; }
            set { this.channelAField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PCMModuleControlChannelB ChannelB
        {
            get { return this.channelBField; }
            set { this.channelBField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PCMModuleControlChannelA : ReadinessControl
    {
        private PCMModuleControlChannelASetpoints setpointsField;

        [XmlIgnoreAttribute()]
        public bool DeterminesReadinessSpecified { get; set; }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PCMModuleControlChannelASetpoints Setpoints
        {
            get { return this.setpointsField; }
            set { this.setpointsField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PCMModuleControlChannelASetpoints
    {
        private RampControl pneumaticsField;
        private RampControl temperatureField;
        private PressureControlModeID modeField;
        private double totalFlowField;
        private double pressureField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Pneumatics
        {
            get { return this.pneumaticsField; }
            set { this.pneumaticsField = value; }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Temperature
        {
            get { return this.temperatureField; }
            set { this.temperatureField = value; }
        }

        [XmlAttributeAttribute()]
        public PressureControlModeID Mode
        {
            get { return this.modeField; }
            set { this.modeField = value; }
        }

        [XmlAttributeAttribute()]
        public double TotalFlow
        {
            get { return this.totalFlowField; }
            set { this.totalFlowField = value; }
        }

        [XmlAttributeAttribute()]
        public double Pressure
        {
            get { return this.pressureField; }
            set { this.pressureField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PCMModuleControlChannelB : ReadinessControl
    {
        private RampControl pressureField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Pressure
        {
            get { return this.pressureField; }
            set { this.pressureField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class RuntimeEvent
    {
        private double runTimeField;
        private EventType typeField;
        private int positionField;
        private double valueField;
        private string moduleMsgField;

        [XmlAttributeAttribute()]
        public double RunTime
        {
            get { return this.runTimeField; }
            set { this.runTimeField = value; }
        }

        [XmlAttributeAttribute()]
        public EventType Type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        [XmlAttributeAttribute()]
        public int Position
        {
            get { return this.positionField; }
            set { this.positionField = value; }
        }

        [XmlAttributeAttribute()]
        public double Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        [XmlAttributeAttribute()]
        public string ModuleMsg
        {
            get { return this.moduleMsgField; }
            set { this.moduleMsgField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class GCxGCValveMethod
    {
        private double sampleTimeField;
        private double modulationTimeField;
        private OnOffState valveIdleStateField;
        private double delayTimeField;
        private OnOffState enabledField;
        private Boolean enabledFieldSpecified;

        [XmlAttributeAttribute()]
        public double SampleTime
        {
            get { return this.sampleTimeField; }
            set { this.sampleTimeField = value; }
        }

        [XmlAttributeAttribute()]
        public double ModulationTime
        {
            get { return this.modulationTimeField; }
            set { this.modulationTimeField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState ValveIdleState
        {
            get { return this.valveIdleStateField; }
            set { this.valveIdleStateField = value; }
        }

        [XmlAttributeAttribute()]
        public double DelayTime
        {
            get { return this.delayTimeField; }
            set { this.delayTimeField = value; }
        }

        [XmlAttributeAttribute()]
        public OnOffState Enabled
        {
            get { return this.enabledField; }
            set { this.enabledField = value; }
        }

        [XmlIgnoreAttribute()]
        public Boolean EnabledSpecified
        {
            get { return this.enabledFieldSpecified; }
            set { this.enabledFieldSpecified = value; }
        }
    }
}
