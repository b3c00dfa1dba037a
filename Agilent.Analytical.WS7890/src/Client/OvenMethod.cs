namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class OvenMethod : ReadinessControl {
        
        private OvenMethodSetpoints setpointsField;
        
        private bool overideColumnMaxTempField;
        
        private bool overideColumnMaxTempFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OvenMethodSetpoints Setpoints {
            get {
                return this.setpointsField;
            }
            set {
                this.setpointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OverideColumnMaxTemp {
            get {
                return this.overideColumnMaxTempField;
            }
            set {
                this.overideColumnMaxTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverideColumnMaxTempSpecified {
            get {
                return this.overideColumnMaxTempFieldSpecified;
            }
            set {
                this.overideColumnMaxTempFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class OvenMethodSetpoints : CryoControl {
        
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
}
