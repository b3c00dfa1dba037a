namespace Agilent.Analytical.WS7890.ServerInterface {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class StartRequestSampleSource {
        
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RtnFlg {
            get {
                return this.rtnFlgField;
            }
            set {
                this.rtnFlgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RtnFlgSpecified {
            get {
                return this.rtnFlgFieldSpecified;
            }
            set {
                this.rtnFlgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SampleLocation2 {
            get {
                return this.sampleLocation2Field;
            }
            set {
                this.sampleLocation2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleLocation2Specified {
            get {
                return this.sampleLocation2FieldSpecified;
            }
            set {
                this.sampleLocation2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SampleLocation3 {
            get {
                return this.sampleLocation3Field;
            }
            set {
                this.sampleLocation3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleLocation3Specified {
            get {
                return this.sampleLocation3FieldSpecified;
            }
            set {
                this.sampleLocation3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseBarcode {
            get {
                return this.useBarcodeField;
            }
            set {
                this.useBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseBarcodeSpecified {
            get {
                return this.useBarcodeFieldSpecified;
            }
            set {
                this.useBarcodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExpectedBarcode {
            get {
                return this.expectedBarcodeField;
            }
            set {
                this.expectedBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SequenceActionEnum BarcodeMismatchAction {
            get {
                return this.barcodeMismatchActionField;
            }
            set {
                this.barcodeMismatchActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarcodeMismatchActionSpecified {
            get {
                return this.barcodeMismatchActionFieldSpecified;
            }
            set {
                this.barcodeMismatchActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SampleVolumeOverride {
            get {
                return this.sampleVolumeOverrideField;
            }
            set {
                this.sampleVolumeOverrideField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleVolumeOverrideSpecified {
            get {
                return this.sampleVolumeOverrideFieldSpecified;
            }
            set {
                this.sampleVolumeOverrideFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ColumnCompensationTag {
            get {
                return this.columnCompensationTagField;
            }
            set {
                this.columnCompensationTagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SampleType SampleType {
            get {
                return this.sampleTypeField;
            }
            set {
                this.sampleTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleTypeSpecified {
            get {
                return this.sampleTypeFieldSpecified;
            }
            set {
                this.sampleTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SampleID {
            get {
                return this.sampleIDField;
            }
            set {
                this.sampleIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SampleName {
            get {
                return this.sampleNameField;
            }
            set {
                this.sampleNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseInjectionVolume {
            get {
                return this.useInjectionVolumeField;
            }
            set {
                this.useInjectionVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseInjectionVolumeSpecified {
            get {
                return this.useInjectionVolumeFieldSpecified;
            }
            set {
                this.useInjectionVolumeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double InjectionVolume {
            get {
                return this.injectionVolumeField;
            }
            set {
                this.injectionVolumeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class NextInjectionInformation {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SampleSource", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StartRequestSampleSource[] SampleSource {
            get {
                return this.sampleSourceField;
            }
            set {
                this.sampleSourceField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MultipositionValvePosition {
            get {
                return this.multipositionValvePositionField;
            }
            set {
                this.multipositionValvePositionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipositionValvePositionSpecified {
            get {
                return this.multipositionValvePositionFieldSpecified;
            }
            set {
                this.multipositionValvePositionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GeneratePeakEvaluationReferenceChromatogram {
            get {
                return this.generatePeakEvaluationReferenceChromatogramField;
            }
            set {
                this.generatePeakEvaluationReferenceChromatogramField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeneratePeakEvaluationReferenceChromatogramSpecified {
            get {
                return this.generatePeakEvaluationReferenceChromatogramFieldSpecified;
            }
            set {
                this.generatePeakEvaluationReferenceChromatogramFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong GCRunNumber {
            get {
                return this.gCRunNumberField;
            }
            set {
                this.gCRunNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GCRunNumberSpecified {
            get {
                return this.gCRunNumberFieldSpecified;
            }
            set {
                this.gCRunNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ReferenceChromatogramID {
            get {
                return this.referenceChromatogramIDField;
            }
            set {
                this.referenceChromatogramIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceChromatogramIDSpecified {
            get {
                return this.referenceChromatogramIDFieldSpecified;
            }
            set {
                this.referenceChromatogramIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ReferenceChromatogramSignalIndex {
            get {
                return this.referenceChromatogramSignalIndexField;
            }
            set {
                this.referenceChromatogramSignalIndexField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SampleInformation {
        
        private string sampleNameField;
        
        private string expectedBarcodeField;
        
        private bool useBarcodeField;
        
        private string barcodeMismatchActionField;
        
        private bool overrideInjvolumeField;
        
        private double injectionVolumeField;

        private SampleType sampleTypeField;
        
        private string sampleIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SampleName {
            get {
                return this.sampleNameField;
            }
            set {
                this.sampleNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExpectedBarcode {
            get {
                return this.expectedBarcodeField;
            }
            set {
                this.expectedBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool UseBarcode {
            get {
                return this.useBarcodeField;
            }
            set {
                this.useBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BarcodeMismatchAction {
            get {
                return this.barcodeMismatchActionField;
            }
            set {
                this.barcodeMismatchActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool OverrideInjvolume {
            get {
                return this.overrideInjvolumeField;
            }
            set {
                this.overrideInjvolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double InjectionVolume {
            get {
                return this.injectionVolumeField;
            }
            set {
                this.injectionVolumeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SampleType SampleType {
            get {
                return this.sampleTypeField;
            }
            set {
                this.sampleTypeField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SetProxyURLResponseArgs {
        
        private string proxyURLField;
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SetProxyURLRequestArgs {
        
        private string proxyURLField;
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ResetALSRequestArgs {
        
        private int alsIdField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SetMethodPlusParameters {
        
        private string whichField;
        
        private MethodPlusType methodField;

        private string pathField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Which {
            get {
                return this.whichField;
            }
            set {
                this.whichField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodPlusType Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }

        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class MethodPlusType {
        
        private Method methodField;
        
        private GC_Configuration configurationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Method Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class Method {
        
        private MethodGC gcField;
        
        private ALSControl samplerField;

        private CounterEnable[] counterField;
        
        private MSSMethod mSSField;
        
        private string jSONRevisionField;
        
        private string methodNameField;
        
        private string methodIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodGC GC {
            get {
                return this.gcField;
            }
            set {
                this.gcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSControl Sampler {
            get {
                return this.samplerField;
            }
            set {
                this.samplerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CounterEnable[] Counter {
            get {
                return this.counterField;
            }
            set {
                this.counterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSMethod MSS {
            get {
                return this.mSSField;
            }
            set {
                this.mSSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JSONRevision {
            get {
                return this.jSONRevisionField;
            }
            set {
                this.jSONRevisionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MethodName {
            get {
                return this.methodNameField;
            }
            set {
                this.methodNameField = value;
            }
        }
        
        /// <remarks/>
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
