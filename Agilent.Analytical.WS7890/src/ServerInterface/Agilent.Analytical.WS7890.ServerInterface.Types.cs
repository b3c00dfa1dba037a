namespace Agilent.Analytical.WS7890.ServerInterface {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class DatasystemContext {
        
        private string methodNameField;
        
        private string methodIDField;
        
        private string pretreatmentIDField;
        
        private string pretreatmentNameField;
        
        private string projectNameField;
        
        private SampleType sampleTypeField;
        
        private bool sampleTypeFieldSpecified;
        
        private string sequenceNameField;
        
        private string userNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MethodName {
            get {
                return this.methodNameField;
            }
            set {
                this.methodNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MethodID {
            get {
                return this.methodIDField;
            }
            set {
                this.methodIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PretreatmentID {
            get {
                return this.pretreatmentIDField;
            }
            set {
                this.pretreatmentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PretreatmentName {
            get {
                return this.pretreatmentNameField;
            }
            set {
                this.pretreatmentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProjectName {
            get {
                return this.projectNameField;
            }
            set {
                this.projectNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SampleType SampleType {
            get {
                return this.sampleTypeField;
            }
            set {
                this.sampleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleTypeSpecified {
            get {
                return this.sampleTypeFieldSpecified;
            }
            set {
                this.sampleTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SequenceName {
            get {
                return this.sequenceNameField;
            }
            set {
                this.sequenceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class Metadata {
        
        private MetadataOven ovenField;
        
        private MetadataInlet inletField;
        
        private MetadataDetector detectorField;
        
        private MetadataAUX_EPC aUX_EPCField;
        
        private InletMetadataType pCMField;
        
        private MetadataTimes timesField;
        
        private MetadataLengths lengthsField;
        
        private MetadataColumn columnField;
        
        private MetadataThermalAuxZones thermalAuxZonesField;
        
        private MetadataValves valvesField;
        
        private MetadataMSS mSSField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataOven Oven {
            get {
                return this.ovenField;
            }
            set {
                this.ovenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataInlet Inlet {
            get {
                return this.inletField;
            }
            set {
                this.inletField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataDetector Detector {
            get {
                return this.detectorField;
            }
            set {
                this.detectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataAUX_EPC AUX_EPC {
            get {
                return this.aUX_EPCField;
            }
            set {
                this.aUX_EPCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InletMetadataType PCM {
            get {
                return this.pCMField;
            }
            set {
                this.pCMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTimes Times {
            get {
                return this.timesField;
            }
            set {
                this.timesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataLengths Lengths {
            get {
                return this.lengthsField;
            }
            set {
                this.lengthsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataColumn Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataThermalAuxZones ThermalAuxZones {
            get {
                return this.thermalAuxZonesField;
            }
            set {
                this.thermalAuxZonesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataValves Valves {
            get {
                return this.valvesField;
            }
            set {
                this.valvesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataMSS MSS {
            get {
                return this.mSSField;
            }
            set {
                this.mSSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataOven {
        
        private MetadataTemperatureElementType temperaturesField;
        
        private MetadataElementType temperatureRampsField;
        
        private MetadataElementType maximumTemperatureLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTemperatureElementType Temperatures {
            get {
                return this.temperaturesField;
            }
            set {
                this.temperaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TemperatureRamps {
            get {
                return this.temperatureRampsField;
            }
            set {
                this.temperatureRampsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType MaximumTemperatureLimit {
            get {
                return this.maximumTemperatureLimitField;
            }
            set {
                this.maximumTemperatureLimitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataTemperatureElementType {
        
        private string unitsField;
        
        private double maximumField;
        
        private double minimumField;
        
        private double minimumN2CryoField;
        
        private bool minimumN2CryoFieldSpecified;
        
        private double minimumCO2CryoField;
        
        private bool minimumCO2CryoFieldSpecified;
        
        private double resolutionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Maximum {
            get {
                return this.maximumField;
            }
            set {
                this.maximumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Minimum {
            get {
                return this.minimumField;
            }
            set {
                this.minimumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MinimumN2Cryo {
            get {
                return this.minimumN2CryoField;
            }
            set {
                this.minimumN2CryoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumN2CryoSpecified {
            get {
                return this.minimumN2CryoFieldSpecified;
            }
            set {
                this.minimumN2CryoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MinimumCO2Cryo {
            get {
                return this.minimumCO2CryoField;
            }
            set {
                this.minimumCO2CryoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumCO2CryoSpecified {
            get {
                return this.minimumCO2CryoFieldSpecified;
            }
            set {
                this.minimumCO2CryoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataElementType {
        
        private string unitsField;
        
        private double maximumField;
        
        private double minimumField;
        
        private double resolutionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Maximum {
            get {
                return this.maximumField;
            }
            set {
                this.maximumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Minimum {
            get {
                return this.minimumField;
            }
            set {
                this.minimumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataInlet {
        
        private InletMetadataType sS100Field;
        
        private InletMetadataType sS150Field;
        
        private InletMetadataType ppField;
        
        private InletMetadataType pTVField;
        
        private InletMetadataType cOCField;
        
        private InletMetadataType viField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InletMetadataType SS100 {
            get {
                return this.sS100Field;
            }
            set {
                this.sS100Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InletMetadataType SS150 {
            get {
                return this.sS150Field;
            }
            set {
                this.sS150Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InletMetadataType PP {
            get {
                return this.ppField;
            }
            set {
                this.ppField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InletMetadataType PTV {
            get {
                return this.pTVField;
            }
            set {
                this.pTVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InletMetadataType COC {
            get {
                return this.cOCField;
            }
            set {
                this.cOCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InletMetadataType VI {
            get {
                return this.viField;
            }
            set {
                this.viField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class InletMetadataType {
        
        private MetadataTemperatureElementType temperaturesField;
        
        private MetadataElementType temperatureRampsField;
        
        private MetadataElementType totalFlowHeH2Field;
        
        private MetadataElementType totalFlowArN2Field;
        
        private MetadataElementType septumPurgeFlowField;
        
        private MetadataElementType flowRampsField;
        
        private MetadataElementType pressuresField;
        
        private MetadataElementType pressureRampsField;
        
        private MetadataElementType splitRatioField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTemperatureElementType Temperatures {
            get {
                return this.temperaturesField;
            }
            set {
                this.temperaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TemperatureRamps {
            get {
                return this.temperatureRampsField;
            }
            set {
                this.temperatureRampsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TotalFlowHeH2 {
            get {
                return this.totalFlowHeH2Field;
            }
            set {
                this.totalFlowHeH2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TotalFlowArN2 {
            get {
                return this.totalFlowArN2Field;
            }
            set {
                this.totalFlowArN2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType SeptumPurgeFlow {
            get {
                return this.septumPurgeFlowField;
            }
            set {
                this.septumPurgeFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType FlowRamps {
            get {
                return this.flowRampsField;
            }
            set {
                this.flowRampsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType Pressures {
            get {
                return this.pressuresField;
            }
            set {
                this.pressuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType PressureRamps {
            get {
                return this.pressureRampsField;
            }
            set {
                this.pressureRampsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType SplitRatio {
            get {
                return this.splitRatioField;
            }
            set {
                this.splitRatioField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataDetector {
        
        private DetectorMetadataType fIDField;
        
        private DetectorMetadataType fPDField;
        
        private DetectorMetadataType nPDField;
        
        private DetectorMetadataType tCDField;
        
        private DetectorMetadataType eCDField;
        
        private MetadataDetectorAIB aIBField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorMetadataType FID {
            get {
                return this.fIDField;
            }
            set {
                this.fIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorMetadataType FPD {
            get {
                return this.fPDField;
            }
            set {
                this.fPDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorMetadataType NPD {
            get {
                return this.nPDField;
            }
            set {
                this.nPDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorMetadataType TCD {
            get {
                return this.tCDField;
            }
            set {
                this.tCDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorMetadataType ECD {
            get {
                return this.eCDField;
            }
            set {
                this.eCDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataDetectorAIB AIB {
            get {
                return this.aIBField;
            }
            set {
                this.aIBField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class DetectorMetadataType {
        
        private MetadataElementType temperaturesField;
        
        private MetadataElementType fuelFlowField;
        
        private MetadataElementType utilityFlowField;
        
        private MetadataElementType makeupFlowField;
        
        private string signalUnitsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType Temperatures {
            get {
                return this.temperaturesField;
            }
            set {
                this.temperaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType FuelFlow {
            get {
                return this.fuelFlowField;
            }
            set {
                this.fuelFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType UtilityFlow {
            get {
                return this.utilityFlowField;
            }
            set {
                this.utilityFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType MakeupFlow {
            get {
                return this.makeupFlowField;
            }
            set {
                this.makeupFlowField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignalUnits {
            get {
                return this.signalUnitsField;
            }
            set {
                this.signalUnitsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataDetectorAIB {
        
        private string signalUnitsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignalUnits {
            get {
                return this.signalUnitsField;
            }
            set {
                this.signalUnitsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataAUX_EPC {
        
        private MetadataElementType pressuresField;
        
        private MetadataElementType pressureRampsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType Pressures {
            get {
                return this.pressuresField;
            }
            set {
                this.pressuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType PressureRamps {
            get {
                return this.pressureRampsField;
            }
            set {
                this.pressureRampsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataTimes {
        
        private MetadataElementType dataTImesField;
        
        private string unitsField;
        
        private double maxRunTimeField;
        
        private double maxPostRunHoldTimeField;
        
        private double resolutionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType DataTImes {
            get {
                return this.dataTImesField;
            }
            set {
                this.dataTImesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxRunTime {
            get {
                return this.maxRunTimeField;
            }
            set {
                this.maxRunTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxPostRunHoldTime {
            get {
                return this.maxPostRunHoldTimeField;
            }
            set {
                this.maxPostRunHoldTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataLengths {
        
        private string unitsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataColumn {
        
        private MetadataElementType flowsField;
        
        private MetadataElementType flowRampsField;
        
        private MetadataElementType pressuresField;
        
        private MetadataElementType pressureRampsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType Flows {
            get {
                return this.flowsField;
            }
            set {
                this.flowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType FlowRamps {
            get {
                return this.flowRampsField;
            }
            set {
                this.flowRampsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType Pressures {
            get {
                return this.pressuresField;
            }
            set {
                this.pressuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType PressureRamps {
            get {
                return this.pressureRampsField;
            }
            set {
                this.pressureRampsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataThermalAuxZones {
        
        private MetadataTemperatureElementType nickelCatalystTubeField;
        
        private MetadataTemperatureElementType mSDTransferLineField;
        
        private MetadataTemperatureElementType valveBoxField;
        
        private MetadataTemperatureElementType aEDTransferLineField;
        
        private MetadataTemperatureElementType isothermalOvenField;
        
        private MetadataTemperatureElementType otherField;
        
        private MetadataTemperatureElementType heatingPlateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTemperatureElementType NickelCatalystTube {
            get {
                return this.nickelCatalystTubeField;
            }
            set {
                this.nickelCatalystTubeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTemperatureElementType MSDTransferLine {
            get {
                return this.mSDTransferLineField;
            }
            set {
                this.mSDTransferLineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTemperatureElementType ValveBox {
            get {
                return this.valveBoxField;
            }
            set {
                this.valveBoxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTemperatureElementType AEDTransferLine {
            get {
                return this.aEDTransferLineField;
            }
            set {
                this.aEDTransferLineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTemperatureElementType IsothermalOven {
            get {
                return this.isothermalOvenField;
            }
            set {
                this.isothermalOvenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTemperatureElementType Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataTemperatureElementType HeatingPlate {
            get {
                return this.heatingPlateField;
            }
            set {
                this.heatingPlateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataValves {
        
        private MetadataElementType loopVolumeField;
        
        private MetadataElementType mPVPositionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType LoopVolume {
            get {
                return this.loopVolumeField;
            }
            set {
                this.loopVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType MPVPosition {
            get {
                return this.mPVPositionField;
            }
            set {
                this.mPVPositionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.instruments.example/Instrument/GC7890/2006/")]
    public class MetadataMSS {
        
        private MetadataElementType samplePurgeFlowField;
        
        private MetadataElementType carrierFlowField;
        
        private MetadataElementType samplePurgeTimeField;
        
        private MetadataElementType temperatureField;
        
        private MetadataElementType rampTempLimitField;
        
        private MetadataElementType rampTempRateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType SamplePurgeFlow {
            get {
                return this.samplePurgeFlowField;
            }
            set {
                this.samplePurgeFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType CarrierFlow {
            get {
                return this.carrierFlowField;
            }
            set {
                this.carrierFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType SamplePurgeTime {
            get {
                return this.samplePurgeTimeField;
            }
            set {
                this.samplePurgeTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType RampTempLimit {
            get {
                return this.rampTempLimitField;
            }
            set {
                this.rampTempLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType RampTempRate {
            get {
                return this.rampTempRateField;
            }
            set {
                this.rampTempRateField = value;
            }
        }
    }
}
