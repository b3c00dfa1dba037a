namespace Agilent.Analytical.WS7890.Server {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_ConfigurationFixedValveBox {
        
        private HeaterFixedInfo[] heaterField;
        
        private bool configuredForGCField;
        
        private double maxTempField;
        
        private bool maxTempFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Heater", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeaterFixedInfo[] Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConfiguredForGC {
            get {
                return this.configuredForGCField;
            }
            set {
                this.configuredForGCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxTemp {
            get {
                return this.maxTempField;
            }
            set {
                this.maxTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTempSpecified {
            get {
                return this.maxTempFieldSpecified;
            }
            set {
                this.maxTempFieldSpecified = value;
            }
        }
    }
}
