namespace Agilent.Analytical.WS7890.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StageDiagnosticLogRequest {
        
        private string logNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LogName {
            get {
                return this.logNameField;
            }
            set {
                this.logNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetSequenceRequestType {
        
        private string pathField;
        
        private Sequence sequenceField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Sequence Sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class Sequence {
        
        private string sequenceIDField;
        
        private SequenceLine[] linesField;
        
        private string sequenceNameField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SequenceID {
            get {
                return this.sequenceIDField;
            }
            set {
                this.sequenceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Lines", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SequenceLine[] Lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceLine {
        
        private string methodPathField;
        
        private string pretreatmentPathField;
        
        private StartRequest startRequestField;
        
        private SampleInformation sampleInformationField;
        
        private int repsField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MethodPath {
            get {
                return this.methodPathField;
            }
            set {
                this.methodPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PretreatmentPath {
            get {
                return this.pretreatmentPathField;
            }
            set {
                this.pretreatmentPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StartRequest StartRequest {
            get {
                return this.startRequestField;
            }
            set {
                this.startRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SampleInformation SampleInformation {
            get {
                return this.sampleInformationField;
            }
            set {
                this.sampleInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Reps {
            get {
                return this.repsField;
            }
            set {
                this.repsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StartRequest {
        
        private StartRequestSampleSource[] sampleSourceField;
        
        private NextInjectionInformation nextInjectionField;
        
        private string[] samplePrepProgramField;
        
        private uint multipositionValvePositionField;
        
        private bool multipositionValvePositionFieldSpecified;
        
        private SequenceActionEnum preRunLeakTestActionOverrideField;
        
        private bool preRunLeakTestActionOverrideFieldSpecified;
        
        private SequenceActionEnum blankRunFailureActionField;
        
        private bool blankRunFailureActionFieldSpecified;
        
        private bool generatePeakEvaluationReferenceChromatogramField;
        
        private bool generatePeakEvaluationReferenceChromatogramFieldSpecified;
        
        private ulong gCRunNumberField;
        
        private bool gCRunNumberFieldSpecified;
        
        private uint referenceChromatogramIDField;
        
        private bool referenceChromatogramIDFieldSpecified;
        
        private uint referenceChromatogramSignalIndexField;
        
        private bool referenceChromatogramSignalIndexFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("SampleSource", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StartRequestSampleSource[] SampleSource {
            get {
                return this.sampleSourceField;
            }
            set {
                this.sampleSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NextInjectionInformation NextInjection {
            get {
                return this.nextInjectionField;
            }
            set {
                this.nextInjectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Steps", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] SamplePrepProgram {
            get {
                return this.samplePrepProgramField;
            }
            set {
                this.samplePrepProgramField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MultipositionValvePosition {
            get {
                return this.multipositionValvePositionField;
            }
            set {
                this.multipositionValvePositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipositionValvePositionSpecified {
            get {
                return this.multipositionValvePositionFieldSpecified;
            }
            set {
                this.multipositionValvePositionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SequenceActionEnum PreRunLeakTestActionOverride {
            get {
                return this.preRunLeakTestActionOverrideField;
            }
            set {
                this.preRunLeakTestActionOverrideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreRunLeakTestActionOverrideSpecified {
            get {
                return this.preRunLeakTestActionOverrideFieldSpecified;
            }
            set {
                this.preRunLeakTestActionOverrideFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SequenceActionEnum BlankRunFailureAction {
            get {
                return this.blankRunFailureActionField;
            }
            set {
                this.blankRunFailureActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlankRunFailureActionSpecified {
            get {
                return this.blankRunFailureActionFieldSpecified;
            }
            set {
                this.blankRunFailureActionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GeneratePeakEvaluationReferenceChromatogram {
            get {
                return this.generatePeakEvaluationReferenceChromatogramField;
            }
            set {
                this.generatePeakEvaluationReferenceChromatogramField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeneratePeakEvaluationReferenceChromatogramSpecified {
            get {
                return this.generatePeakEvaluationReferenceChromatogramFieldSpecified;
            }
            set {
                this.generatePeakEvaluationReferenceChromatogramFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong GCRunNumber {
            get {
                return this.gCRunNumberField;
            }
            set {
                this.gCRunNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GCRunNumberSpecified {
            get {
                return this.gCRunNumberFieldSpecified;
            }
            set {
                this.gCRunNumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ReferenceChromatogramID {
            get {
                return this.referenceChromatogramIDField;
            }
            set {
                this.referenceChromatogramIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceChromatogramIDSpecified {
            get {
                return this.referenceChromatogramIDFieldSpecified;
            }
            set {
                this.referenceChromatogramIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ReferenceChromatogramSignalIndex {
            get {
                return this.referenceChromatogramSignalIndexField;
            }
            set {
                this.referenceChromatogramSignalIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceChromatogramSignalIndexSpecified {
            get {
                return this.referenceChromatogramSignalIndexFieldSpecified;
            }
            set {
                this.referenceChromatogramSignalIndexFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StartRequestSampleSource {
        
        private object itemField;
        
        private ItemChoiceType2 itemElementNameField;
        
        private int rtnFlgField;
        
        private bool rtnFlgFieldSpecified;
        
        private int sampleLocation2Field;
        
        private bool sampleLocation2FieldSpecified;
        
        private int sampleLocation3Field;
        
        private bool sampleLocation3FieldSpecified;
        
        private bool useBarcodeField;
        
        private bool useBarcodeFieldSpecified;
        
        private string expectedBarcodeField;
        
        private SequenceActionEnum barcodeMismatchActionField;
        
        private bool barcodeMismatchActionFieldSpecified;
        
        private int sampleVolumeOverrideField;
        
        private bool sampleVolumeOverrideFieldSpecified;
        
        private string columnCompensationTagField;
        
        private SampleType sampleTypeField;
        
        private bool sampleTypeFieldSpecified;
        
        private string sampleIDField;
        
        private string sampleNameField;
        
        private bool useInjectionVolumeField;
        
        private bool useInjectionVolumeFieldSpecified;
        
        private double injectionVolumeField;
        
        private bool injectionVolumeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ALSDefaultLocation", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("BlankRun", typeof(StartRequestSampleSourceBlankRun), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("External", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("GasSamplingValve", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Immediate", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("MiniSampleStation", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("SampleSelector", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("TrayLocation", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("TurretLocation", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        public ItemChoiceType2 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RtnFlg {
            get {
                return this.rtnFlgField;
            }
            set {
                this.rtnFlgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RtnFlgSpecified {
            get {
                return this.rtnFlgFieldSpecified;
            }
            set {
                this.rtnFlgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SampleLocation2 {
            get {
                return this.sampleLocation2Field;
            }
            set {
                this.sampleLocation2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleLocation2Specified {
            get {
                return this.sampleLocation2FieldSpecified;
            }
            set {
                this.sampleLocation2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SampleLocation3 {
            get {
                return this.sampleLocation3Field;
            }
            set {
                this.sampleLocation3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleLocation3Specified {
            get {
                return this.sampleLocation3FieldSpecified;
            }
            set {
                this.sampleLocation3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseBarcode {
            get {
                return this.useBarcodeField;
            }
            set {
                this.useBarcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseBarcodeSpecified {
            get {
                return this.useBarcodeFieldSpecified;
            }
            set {
                this.useBarcodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExpectedBarcode {
            get {
                return this.expectedBarcodeField;
            }
            set {
                this.expectedBarcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SequenceActionEnum BarcodeMismatchAction {
            get {
                return this.barcodeMismatchActionField;
            }
            set {
                this.barcodeMismatchActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarcodeMismatchActionSpecified {
            get {
                return this.barcodeMismatchActionFieldSpecified;
            }
            set {
                this.barcodeMismatchActionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SampleVolumeOverride {
            get {
                return this.sampleVolumeOverrideField;
            }
            set {
                this.sampleVolumeOverrideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleVolumeOverrideSpecified {
            get {
                return this.sampleVolumeOverrideFieldSpecified;
            }
            set {
                this.sampleVolumeOverrideFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ColumnCompensationTag {
            get {
                return this.columnCompensationTagField;
            }
            set {
                this.columnCompensationTagField = value;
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
        public string SampleID {
            get {
                return this.sampleIDField;
            }
            set {
                this.sampleIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SampleName {
            get {
                return this.sampleNameField;
            }
            set {
                this.sampleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseInjectionVolume {
            get {
                return this.useInjectionVolumeField;
            }
            set {
                this.useInjectionVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseInjectionVolumeSpecified {
            get {
                return this.useInjectionVolumeFieldSpecified;
            }
            set {
                this.useInjectionVolumeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double InjectionVolume {
            get {
                return this.injectionVolumeField;
            }
            set {
                this.injectionVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InjectionVolumeSpecified {
            get {
                return this.injectionVolumeFieldSpecified;
            }
            set {
                this.injectionVolumeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class NextInjectionInformation {
        
        private StartRequestSampleSource[] sampleSourceField;
        
        private string[] samplePrepProgramField;
        
        private uint multipositionValvePositionField;
        
        private bool multipositionValvePositionFieldSpecified;
        
        private bool generatePeakEvaluationReferenceChromatogramField;
        
        private bool generatePeakEvaluationReferenceChromatogramFieldSpecified;
        
        private ulong gCRunNumberField;
        
        private bool gCRunNumberFieldSpecified;
        
        private uint referenceChromatogramIDField;
        
        private bool referenceChromatogramIDFieldSpecified;
        
        private uint referenceChromatogramSignalIndexField;
        
        private bool referenceChromatogramSignalIndexFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("SampleSource", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StartRequestSampleSource[] SampleSource {
            get {
                return this.sampleSourceField;
            }
            set {
                this.sampleSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Steps", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] SamplePrepProgram {
            get {
                return this.samplePrepProgramField;
            }
            set {
                this.samplePrepProgramField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MultipositionValvePosition {
            get {
                return this.multipositionValvePositionField;
            }
            set {
                this.multipositionValvePositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipositionValvePositionSpecified {
            get {
                return this.multipositionValvePositionFieldSpecified;
            }
            set {
                this.multipositionValvePositionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GeneratePeakEvaluationReferenceChromatogram {
            get {
                return this.generatePeakEvaluationReferenceChromatogramField;
            }
            set {
                this.generatePeakEvaluationReferenceChromatogramField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeneratePeakEvaluationReferenceChromatogramSpecified {
            get {
                return this.generatePeakEvaluationReferenceChromatogramFieldSpecified;
            }
            set {
                this.generatePeakEvaluationReferenceChromatogramFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong GCRunNumber {
            get {
                return this.gCRunNumberField;
            }
            set {
                this.gCRunNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GCRunNumberSpecified {
            get {
                return this.gCRunNumberFieldSpecified;
            }
            set {
                this.gCRunNumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ReferenceChromatogramID {
            get {
                return this.referenceChromatogramIDField;
            }
            set {
                this.referenceChromatogramIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceChromatogramIDSpecified {
            get {
                return this.referenceChromatogramIDFieldSpecified;
            }
            set {
                this.referenceChromatogramIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ReferenceChromatogramSignalIndex {
            get {
                return this.referenceChromatogramSignalIndexField;
            }
            set {
                this.referenceChromatogramSignalIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceChromatogramSignalIndexSpecified {
            get {
                return this.referenceChromatogramSignalIndexFieldSpecified;
            }
            set {
                this.referenceChromatogramSignalIndexFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SampleInformation {
        
        private string sampleNameField;
        
        private string expectedBarcodeField;
        
        private bool useBarcodeField;
        
        private string barcodeMismatchActionField;
        
        private bool overrideInjvolumeField;
        
        private double injectionVolumeField;
        
        private SampleType sampleTypeField;
        
        private string sampleIDField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SampleName {
            get {
                return this.sampleNameField;
            }
            set {
                this.sampleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExpectedBarcode {
            get {
                return this.expectedBarcodeField;
            }
            set {
                this.expectedBarcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool UseBarcode {
            get {
                return this.useBarcodeField;
            }
            set {
                this.useBarcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BarcodeMismatchAction {
            get {
                return this.barcodeMismatchActionField;
            }
            set {
                this.barcodeMismatchActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool OverrideInjvolume {
            get {
                return this.overrideInjvolumeField;
            }
            set {
                this.overrideInjvolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double InjectionVolume {
            get {
                return this.injectionVolumeField;
            }
            set {
                this.injectionVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SampleType SampleType {
            get {
                return this.sampleTypeField;
            }
            set {
                this.sampleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SampleID {
            get {
                return this.sampleIDField;
            }
            set {
                this.sampleIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetProxyURLResponseArgs {
        
        private string proxyURLField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProxyURL {
            get {
                return this.proxyURLField;
            }
            set {
                this.proxyURLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetProxyURLRequestArgs {
        
        private string proxyURLField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProxyURL {
            get {
                return this.proxyURLField;
            }
            set {
                this.proxyURLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ResetALSRequestArgs {
        
        private int alsIdField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AlsId {
            get {
                return this.alsIdField;
            }
            set {
                this.alsIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetMethodPlusParameters {
        
        private string whichField;
        
        private MethodPlusType methodField;
        
        private string pathField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Which {
            get {
                return this.whichField;
            }
            set {
                this.whichField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodPlusType Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodPlusType {
        
        private Method methodField;
        
        private GC_Configuration configurationField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Method Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_Configuration Configuration {
            get {
                return this.configurationField;
            }
            set {
                this.configurationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class Method {
        
        private MethodGC gcField;
        
        private ALSControl samplerField;
        
        private CounterEnable[] counterField;
        
        private MSSMethod mSSField;
        
        private string jSONRevisionField;
        
        private string methodNameField;
        
        private string methodIDField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodGC GC {
            get {
                return this.gcField;
            }
            set {
                this.gcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSControl Sampler {
            get {
                return this.samplerField;
            }
            set {
                this.samplerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CounterEnable[] Counter {
            get {
                return this.counterField;
            }
            set {
                this.counterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSMethod MSS {
            get {
                return this.mSSField;
            }
            set {
                this.mSSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JSONRevision {
            get {
                return this.jSONRevisionField;
            }
            set {
                this.jSONRevisionField = value;
            }
        }
        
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
    }
}
