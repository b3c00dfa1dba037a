namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DetectorMethod : ReadinessControl {
        
        private DetectorMethodSetpoints setpointsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorMethodSetpoints Setpoints {
            get {
                return this.setpointsField;
            }
            set {
                this.setpointsField = value;
            }
        }
    }
}
