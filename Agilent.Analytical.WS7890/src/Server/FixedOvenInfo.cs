namespace Agilent.Analytical.WS7890.Server {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class FixedOvenInfo {
        
        private string heaterHardwareTypeField;
        
        private string actuatorHardwareTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaterHardwareType {
            get {
                return this.heaterHardwareTypeField;
            }
            set {
                this.heaterHardwareTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActuatorHardwareType {
            get {
                return this.actuatorHardwareTypeField;
            }
            set {
                this.actuatorHardwareTypeField = value;
            }
        }
    }
}
