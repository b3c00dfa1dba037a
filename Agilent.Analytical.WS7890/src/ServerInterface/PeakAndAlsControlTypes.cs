namespace Agilent.Analytical.WS7890.ServerInterface {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PeakDefinition {
        
        private double retentionTimeField;
        
        private double areaField;
        
        private double heightField;
        
        private double peakBaselineField;
        
        private double startTimeField;
        
        private double startHeightField;
        
        private double startBaselineField;
        
        private double endTimeField;
        
        private double endHeightField;

        private double endBaselineField;

        private double peakWidthField;

        private double theoreticalPlatesField;

        private double peakResolutionField;

        private double peakAsymmetryField;

        private double peakVarianceField;

        private double peakSkewField;

        private double peakExcessField;

        private double rMSNoiseField;

        private string peakTypeField;

        private string separationCodeStartField;

        private string separationCodeEndField;

        private string peakFlagsField;

        private string baselineModelField;
        
        private double baselineParam1Field;
        
        private double baselineParam2Field;
        
        private double baselineParam3Field;
        
        private double baselineParam4Field;
        
        private double baselineParam5Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RetentionTime {
            get {
                return this.retentionTimeField;
            }
            set {
                this.retentionTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeakBaseline {
            get {
                return this.peakBaselineField;
            }
            set {
                this.peakBaselineField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double StartHeight {
            get {
                return this.startHeightField;
            }
            set {
                this.startHeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double StartBaseline {
            get {
                return this.startBaselineField;
            }
            set {
                this.startBaselineField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double EndHeight {
            get {
                return this.endHeightField;
            }
            set {
                this.endHeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double EndBaseline {
            get {
                return this.endBaselineField;
            }
            set {
                this.endBaselineField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeakWidth {
            get {
                return this.peakWidthField;
            }
            set {
                this.peakWidthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TheoreticalPlates {
            get {
                return this.theoreticalPlatesField;
            }
            set {
                this.theoreticalPlatesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeakResolution {
            get {
                return this.peakResolutionField;
            }
            set {
                this.peakResolutionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeakAsymmetry {
            get {
                return this.peakAsymmetryField;
            }
            set {
                this.peakAsymmetryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeakVariance {
            get {
                return this.peakVarianceField;
            }
            set {
                this.peakVarianceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeakSkew {
            get {
                return this.peakSkewField;
            }
            set {
                this.peakSkewField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeakExcess {
            get {
                return this.peakExcessField;
            }
            set {
                this.peakExcessField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RMSNoise {
            get {
                return this.rMSNoiseField;
            }
            set {
                this.rMSNoiseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string PeakType {
            get {
                return this.peakTypeField;
            }
            set {
                this.peakTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string SeparationCodeStart {
            get {
                return this.separationCodeStartField;
            }
            set {
                this.separationCodeStartField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string SeparationCodeEnd {
            get {
                return this.separationCodeEndField;
            }
            set {
                this.separationCodeEndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string PeakFlags {
            get {
                return this.peakFlagsField;
            }
            set {
                this.peakFlagsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string BaselineModel {
            get {
                return this.baselineModelField;
            }
            set {
                this.baselineModelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaselineParam1 {
            get {
                return this.baselineParam1Field;
            }
            set {
                this.baselineParam1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaselineParam2 {
            get {
                return this.baselineParam2Field;
            }
            set {
                this.baselineParam2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaselineParam3 {
            get {
                return this.baselineParam3Field;
            }
            set {
                this.baselineParam3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaselineParam4 {
            get {
                return this.baselineParam4Field;
            }
            set {
                this.baselineParam4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaselineParam5 {
            get {
                return this.baselineParam5Field;
            }
            set {
                this.baselineParam5Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PeakEvaluationIntegrationSettings {
        
        private double areaRejectField;

        private BaselineCorrectionMode baselineCorrectionField;

        private ShoulderType bShoulderField;

        private TangentSkimModeEnum tangentSkimModeField;

        private double frontPeakSkimHeightRatioField;

        private double heightRejectField;

        private double peakToValleyRatioField;

        private double peakWidthField;

        private double skimValleyRatioField;

        private double slopeSensitivityField;

        private double tailPeakSkimHeightRatioField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double AreaReject {
            get {
                return this.areaRejectField;
            }
            set {
                this.areaRejectField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BaselineCorrectionMode BaselineCorrection {
            get {
                return this.baselineCorrectionField;
            }
            set {
                this.baselineCorrectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ShoulderType BShoulder {
            get {
                return this.bShoulderField;
            }
            set {
                this.bShoulderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TangentSkimModeEnum TangentSkimMode {
            get {
                return this.tangentSkimModeField;
            }
            set {
                this.tangentSkimModeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FrontPeakSkimHeightRatio {
            get {
                return this.frontPeakSkimHeightRatioField;
            }
            set {
                this.frontPeakSkimHeightRatioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double HeightReject {
            get {
                return this.heightRejectField;
            }
            set {
                this.heightRejectField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeakToValleyRatio {
            get {
                return this.peakToValleyRatioField;
            }
            set {
                this.peakToValleyRatioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeakWidth {
            get {
                return this.peakWidthField;
            }
            set {
                this.peakWidthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SkimValleyRatio {
            get {
                return this.skimValleyRatioField;
            }
            set {
                this.skimValleyRatioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SlopeSensitivity {
            get {
                return this.slopeSensitivityField;
            }
            set {
                this.slopeSensitivityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TailPeakSkimHeightRatio {
            get {
                return this.tailPeakSkimHeightRatioField;
            }
            set {
                this.tailPeakSkimHeightRatioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PeakEvaluationIntegrationEvents {
        
        private ManualIntegrationEventEnum operationField;

        private double x1Field;

        private double x2Field;

        private double y1Field;

        private double y2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ManualIntegrationEventEnum Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double x1 {
            get {
                return this.x1Field;
            }
            set {
                this.x1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double x2 {
            get {
                return this.x2Field;
            }
            set {
                this.x2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double y1 {
            get {
                return this.y1Field;
            }
            set {
                this.y1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double y2 {
            get {
                return this.y2Field;
            }
            set {
                this.y2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PeakEvaluationIntegrationTimedEvents {
        
        private TimedIntegrationEventEnum eventField;

        private double timeField;

        private double valDoubleField;

        private bool valBoolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimedIntegrationEventEnum Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ValDouble {
            get {
                return this.valDoubleField;
            }
            set {
                this.valDoubleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ValBool {
            get {
                return this.valBoolField;
            }
            set {
                this.valBoolField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PeakEvaluationReferenceChromatogram {
        
        private string idField;

        private int versionField;

        private ulong timestampField;

        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PeakEvaluationSignalWarning {

        private bool enableField;

        private int percentageLimitField;

        private PeakEvaluationSignalWarningSource sourceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PercentageLimit {
            get {
                return this.percentageLimitField;
            }
            set {
                this.percentageLimitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PeakEvaluationSignalWarningSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSControl {
        
        private ALSInjectorControl frontInjectorField;
        
        private ALSInjectorControl backInjectorField;
        
        private ALSTrayControl trayField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectorControl FrontInjector {
            get {
                return this.frontInjectorField;
            }
            set {
                this.frontInjectorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectorControl BackInjector {
            get {
                return this.backInjectorField;
            }
            set {
                this.backInjectorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSTrayControl Tray {
            get {
                return this.trayField;
            }
            set {
                this.trayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSInjectorControl {
        
        private WashControl preWashAField;
        
        private WashControl preWashBField;
        
        private SampleWashControl sampleWashField;
        
        private PumpControl samplePumpsField;
        
        private DrawControl[] sampleField;
        
        private InjectionControl injectionField;
        
        private WashControl postWashAField;
        
        private WashControl postWashBField;

        private OnOffState fanField;

        private ALSInjModeEnum injmodeField;

        private bool injmodeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WashControl PreWashA {
            get {
                return this.preWashAField;
            }
            set {
                this.preWashAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WashControl PreWashB {
            get {
                return this.preWashBField;
            }
            set {
                this.preWashBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SampleWashControl SampleWash {
            get {
                return this.sampleWashField;
            }
            set {
                this.sampleWashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PumpControl SamplePumps {
            get {
                return this.samplePumpsField;
            }
            set {
                this.samplePumpsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sample", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DrawControl[] Sample {
            get {
                return this.sampleField;
            }
            set {
                this.sampleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InjectionControl Injection {
            get {
                return this.injectionField;
            }
            set {
                this.injectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WashControl PostWashA {
            get {
                return this.postWashAField;
            }
            set {
                this.postWashAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WashControl PostWashB {
            get {
                return this.postWashBField;
            }
            set {
                this.postWashBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Fan {
            get {
                return this.fanField;
            }
            set {
                this.fanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALSInjModeEnum injmode {
            get {
                return this.injmodeField;
            }
            set {
                this.injmodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool injmodeSpecified {
            get {
                return this.injmodeFieldSpecified;
            }
            set {
                this.injmodeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class WashControl {
        
        private int repsField;
        
        private int volumeField;
        
        private int drawSpeedField;
        
        private int dispenseSpeedField;
        
        private int viscosityDelayField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Reps {
            get {
                return this.repsField;
            }
            set {
                this.repsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DrawSpeed {
            get {
                return this.drawSpeedField;
            }
            set {
                this.drawSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DispenseSpeed {
            get {
                return this.dispenseSpeedField;
            }
            set {
                this.dispenseSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ViscosityDelay {
            get {
                return this.viscosityDelayField;
            }
            set {
                this.viscosityDelayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SampleWashControl {
        
        private int repsField;
        
        private int volumeField;
        
        private int drawSpeedField;
        
        private int dispenseSpeedField;
        
        private int viscosityDelayField;
        
        private int depthOffsetField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Reps {
            get {
                return this.repsField;
            }
            set {
                this.repsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DrawSpeed {
            get {
                return this.drawSpeedField;
            }
            set {
                this.drawSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DispenseSpeed {
            get {
                return this.dispenseSpeedField;
            }
            set {
                this.dispenseSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ViscosityDelay {
            get {
                return this.viscosityDelayField;
            }
            set {
                this.viscosityDelayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DepthOffset {
            get {
                return this.depthOffsetField;
            }
            set {
                this.depthOffsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PumpControl {
        
        private int repsField;
        
        private int drawSpeedField;
        
        private int dispenseSpeedField;
        
        private int viscosityDelayField;
        
        private int depthOffsetField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Reps {
            get {
                return this.repsField;
            }
            set {
                this.repsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DrawSpeed {
            get {
                return this.drawSpeedField;
            }
            set {
                this.drawSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DispenseSpeed {
            get {
                return this.dispenseSpeedField;
            }
            set {
                this.dispenseSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ViscosityDelay {
            get {
                return this.viscosityDelayField;
            }
            set {
                this.viscosityDelayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DepthOffset {
            get {
                return this.depthOffsetField;
            }
            set {
                this.depthOffsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class DrawControl {

        private int volumeField;

        private int drawSpeedField;

        private int viscosityDelayField;

        private int depthOffsetField;

        private int airgapField;

        private bool airgapFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DrawSpeed {
            get {
                return this.drawSpeedField;
            }
            set {
                this.drawSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ViscosityDelay {
            get {
                return this.viscosityDelayField;
            }
            set {
                this.viscosityDelayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DepthOffset {
            get {
                return this.depthOffsetField;
            }
            set {
                this.depthOffsetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Airgap {
            get {
                return this.airgapField;
            }
            set {
                this.airgapField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirgapSpecified {
            get {
                return this.airgapFieldSpecified;
            }
            set {
                this.airgapFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class InjectionControl {
        
        private int dispenseSpeedField;
        
        private int preInjectionDwellTimeField;
        
        private int postInjectionDwellTimeField;
        
        private int largeVolumeRepsField;
        
        private int largeVolumeDelayField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DispenseSpeed {
            get {
                return this.dispenseSpeedField;
            }
            set {
                this.dispenseSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PreInjectionDwellTime {
            get {
                return this.preInjectionDwellTimeField;
            }
            set {
                this.preInjectionDwellTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PostInjectionDwellTime {
            get {
                return this.postInjectionDwellTimeField;
            }
            set {
                this.postInjectionDwellTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LargeVolumeReps {
            get {
                return this.largeVolumeRepsField;
            }
            set {
                this.largeVolumeRepsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LargeVolumeDelay {
            get {
                return this.largeVolumeDelayField;
            }
            set {
                this.largeVolumeDelayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSTrayControl {
        
        private ALSSampleMixingControl mixingField;
        
        private ALSSampleBCRHeatingControl bCRHeatingField;
        
        private double temperatureField;
        
        private bool temperatureFieldSpecified;
        
        private bool useBarcodeReaderField;

        private bool useBarcodeReaderFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSSampleMixingControl Mixing {
            get {
                return this.mixingField;
            }
            set {
                this.mixingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSSampleBCRHeatingControl BCRHeating {
            get {
                return this.bCRHeatingField;
            }
            set {
                this.bCRHeatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified {
            get {
                return this.temperatureFieldSpecified;
            }
            set {
                this.temperatureFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseBarcodeReader {
            get {
                return this.useBarcodeReaderField;
            }
            set {
                this.useBarcodeReaderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseBarcodeReaderSpecified {
            get {
                return this.useBarcodeReaderFieldSpecified;
            }
            set {
                this.useBarcodeReaderFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSSampleMixingControl {
        
        private bool enableField;
        
        private bool enableFieldSpecified;
        
        private int speedField;
        
        private bool speedFieldSpecified;
        
        private int cyclesField;
        
        private bool cyclesFieldSpecified;
        
        private MixingIntensity intensityField;
        
        private uint timeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSpecified {
            get {
                return this.enableFieldSpecified;
            }
            set {
                this.enableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedSpecified {
            get {
                return this.speedFieldSpecified;
            }
            set {
                this.speedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Cycles {
            get {
                return this.cyclesField;
            }
            set {
                this.cyclesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CyclesSpecified {
            get {
                return this.cyclesFieldSpecified;
            }
            set {
                this.cyclesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MixingIntensity Intensity {
            get {
                return this.intensityField;
            }
            set {
                this.intensityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSSampleBCRHeatingControl {
        
        private uint durationField;
        
        private double setptField;
        
        private bool enableField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Setpt {
            get {
                return this.setptField;
            }
            set {
                this.setptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
    }
}
