namespace Agilent.Analytical.WS7890.Server {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SelectorFixedConfiguration {
        
        private bool configuredForGCField;
        
        private string serialNumberField;
        
        private string fWVersionField;
        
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
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FWVersion {
            get {
                return this.fWVersionField;
            }
            set {
                this.fWVersionField = value;
            }
        }
    }
}
