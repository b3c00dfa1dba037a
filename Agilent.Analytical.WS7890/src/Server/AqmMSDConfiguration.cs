namespace Agilent.Analytical.WS7890.Server {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AqmMSDConfiguration {
        
        private bool configuredForGCField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConfiguredForGC {
            get {
                return this.configuredForGCField;
            }
            set {
                this.configuredForGCField = value;
            }
        }
    }
}
