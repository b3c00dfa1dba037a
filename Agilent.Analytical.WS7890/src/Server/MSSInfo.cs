namespace Agilent.Analytical.WS7890.Server {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSSInfo {
        
        private string modelField;
        
        private string firmwareRevField;
        
        private string manufacturingIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirmwareRev {
            get {
                return this.firmwareRevField;
            }
            set {
                this.firmwareRevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ManufacturingID {
            get {
                return this.manufacturingIDField;
            }
            set {
                this.manufacturingIDField = value;
            }
        }
    }
}
