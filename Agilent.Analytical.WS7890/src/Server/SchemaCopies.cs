// Schema types that the generated files of another folder hold and this folder lacks:
// this namespace's own copies, as the proxy generator makes them.

namespace Agilent.Analytical.WS7890.Server {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AuxPressureMethod : ReadinessControl
    {
        private RampControl pressureField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Pressure
        {
            get { return this.pressureField; }
            set { this.pressureField = value; }
        }
    }

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AuxThermalZoneMethod : ReadinessControl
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BackflushRestrictionMethod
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BlankRunAnalysisBaselineFeature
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BlankRunAnalysisPeakFeatures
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BlankRunAnalysisTimeWindow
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BusMethod : ReadinessControl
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColumnMethod : ReadinessControl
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColumnMethodLTM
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColumnMethodSetpoints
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DetectorBlankRunAnalysisMethod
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DetectorMethodSetpoints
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DetectorPerformanceMethod
    {
        private DetectorBlankRunAnalysisMethod blankRunAnalysisField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorBlankRunAnalysisMethod BlankRunAnalysis
        {
            get { return this.blankRunAnalysisField; }
            set { this.blankRunAnalysisField = value; }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GCxGCValveMethod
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

    // from Client/ManualIntegrationEventEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ManualIntegrationEventEnum {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        POS_INTEG,

        /// <remarks/>
        NEG_INTEG,

        /// <remarks/>
        TAN_INTEG,

        /// <remarks/>
        SPLIT_INTEG,

        /// <remarks/>
        DEL_INTEG,
    }

    // from Client/MethodStatus.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MethodStatus {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        PENDING,

        /// <remarks/>
        ACCEPTED,

        /// <remarks/>
        COMMITTED,
    }

    // from Client/MixingIntensity.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MixingIntensity {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        LOW,

        /// <remarks/>
        MEDIUM,

        /// <remarks/>
        HIGH,
    }

    // from Client/MSD_STATE.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSD_STATE {

        /// <remarks/>
        OFF,

        /// <remarks/>
        WAITING_FOR_CONNECTION,

        /// <remarks/>
        CONNECTED,

        /// <remarks/>
        LOST_CONNECTION_NO_SHUTDOWN,

        /// <remarks/>
        LOST_CONNECTION_SHUTDOWN,
    }

    // from Client/MSDType.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSDType {

        /// <remarks/>
        MS_5973,

        /// <remarks/>
        MS_5975,

        /// <remarks/>
        MS_5977,

        /// <remarks/>
        MS_7000A,

        /// <remarks/>
        MS_7000B,

        /// <remarks/>
        MS_220IONTRAP,

        /// <remarks/>
        MS_240IONTRAP,

        /// <remarks/>
        MS_7000C,

        /// <remarks/>
        MS_7010A,

        /// <remarks/>
        MS_7010B,

        /// <remarks/>
        MS_5977B,

        /// <remarks/>
        MS_7000D,
    }

    // from Client/MSSOperationModeEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSOperationModeEnum {

        /// <remarks/>
        OnlineSampling_Mode,

        /// <remarks/>
        Desorbing_Mode,

        /// <remarks/>
        Conditioning_Mode,
    }

    // from Client/MSSOperationModeEnum_TD2.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSOperationModeEnum_TD2 {

        /// <remarks/>
        OnlineSampling_Mode,

        /// <remarks/>
        Desorbing_Mode,

        /// <remarks/>
        Conditioning_Mode,
    }

    // from Client/MSSRunStateEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSRunStateEnum {

        /// <remarks/>
        MSS_UNKNOWN,

        /// <remarks/>
        MSS_IDLE,

        /// <remarks/>
        MSS_LEAKDETECTION,

        /// <remarks/>
        MSS_SAMPLING,

        /// <remarks/>
        MSS_PURGING,

        /// <remarks/>
        MSS_PRESSURIZING,

        /// <remarks/>
        MSS_WAIT4DESORB,

        /// <remarks/>
        MSS_DESORBING,

        /// <remarks/>
        MSS_CLEANING,

        /// <remarks/>
        MSS_CONDITION,
    }

    // from Client/MSSRunStateEnum_TD2.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSRunStateEnum_TD2 {

        /// <remarks/>
        TD2_UNKNOWN,

        /// <remarks/>
        TD2_IDLE,

        /// <remarks/>
        TD2_TUBELEAKDETECTION,

        /// <remarks/>
        TD2_TOTALLEAKDETECTION,

        /// <remarks/>
        TD2_SAMPLING,

        /// <remarks/>
        TD2_TUBEPURGING,

        /// <remarks/>
        TD2_TUBEDESORBING,

        /// <remarks/>
        TD2_TRAPPURGING,

        /// <remarks/>
        TD2_TRAPWAIT4DESORB,

        /// <remarks/>
        TD2_TRAPDESORBING,

        /// <remarks/>
        TD2_TRAPCOOLING,

        /// <remarks/>
        TD2_TUBECONDITION,

        /// <remarks/>
        TD2_TRAPCONDITION,
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from Client/NumberOfStops.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum NumberOfStops {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        SIX,

        /// <remarks/>
        FIFTY,
    }

    // from Client/OnOffState.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum OnOffState {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        OFF,

        /// <remarks/>
        ON,
    }

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PCMModuleControl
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PCMModuleControlChannelA : ReadinessControl
    {
        private PCMModuleControlChannelASetpoints setpointsField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PCMModuleControlChannelASetpoints Setpoints
        {
            get { return this.setpointsField; }
            set { this.setpointsField = value; }
        }
    }

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PCMModuleControlChannelASetpoints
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PCMModuleControlChannelB : ReadinessControl
    {
        private RampControl pressureField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl Pressure
        {
            get { return this.pressureField; }
            set { this.pressureField = value; }
        }
    }

    // from Client/PeakEvaluationSignalWarningSource.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PeakEvaluationSignalWarningSource {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        CUSTOM,

        /// <remarks/>
        CONTROL_CHART,
    }

    // from Client/PneumaticControlMode.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PneumaticControlMode {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        PRESSURE,

        /// <remarks/>
        FLOW,
    }

    // from Client/PneumaticState.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PneumaticState {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        NOT_PRESENT,

        /// <remarks/>
        NOT_READY,

        /// <remarks/>
        PRESSURE_NOT_READY,

        /// <remarks/>
        FLOW_NOT_READY,

        /// <remarks/>
        READY_ON,

        /// <remarks/>
        READY_OFF,
    }

    // from Client/PoPDeviceStatus.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PoPDeviceStatus {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        EEPROM_OK,

        /// <remarks/>
        EEPROM_BAD_VERSION,

        /// <remarks/>
        EEPROM_CHECKSUM_ERROR,

        /// <remarks/>
        EEPROM_NO_ANSWER,

        /// <remarks/>
        EEPROM_BAD_READ,

        /// <remarks/>
        MALLOC_FAILED,

        /// <remarks/>
        REVCODE_MISMATCH1,

        /// <remarks/>
        REVCODE_MISMATCH2,

        /// <remarks/>
        BAD_FRIT_CALIBRATION,

        /// <remarks/>
        ADC_OFFSET_FAIL,

        /// <remarks/>
        ADC_5V_FAIL,

        /// <remarks/>
        NO_STATUS,

        /// <remarks/>
        NOT_PRESENT,
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from Client/PressureControlModeID.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PressureControlModeID {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        FORWARD_FLOW,

        /// <remarks/>
        FORWARD_PRESSURE,

        /// <remarks/>
        BACK_PRESSURE,
    }

    // from Client/PressureUnitsEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PressureUnitsEnum {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        PSI,

        /// <remarks/>
        KPA,

        /// <remarks/>
        BAR,
    }

    // from Client/Readiness.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum Readiness {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        READY,

        /// <remarks/>
        READY_FOR_PREP,

        /// <remarks/>
        NOT_READY,
    }

    // from Client/RunStateEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum RunStateEnum {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        IDLE,

        /// <remarks/>
        PRE_RUN,

        /// <remarks/>
        RUN,

        /// <remarks/>
        POST_RUN,

        /// <remarks/>
        POST_RUN_COLUMN_RESTORE,

        /// <remarks/>
        COOLDOWN,
    }

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RuntimeEvent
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

    // from Client/SampleType.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SampleType {

        /// <remarks/>
        SAMPLE,

        /// <remarks/>
        BLANK,

        /// <remarks/>
        CALIBRATION,
    }

    // from Client/SequenceActionEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SequenceActionEnum {

        /// <remarks/>
        CONTINUE,

        /// <remarks/>
        SKIP,

        /// <remarks/>
        ABORT,

        /// <remarks/>
        STOP,

        /// <remarks/>
        PAUSE,
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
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

    // from Client/ZenreVioGeneratedDataTypes.cs
    [GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class XCDSetpoints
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
}
