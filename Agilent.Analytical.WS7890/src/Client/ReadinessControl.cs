namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrapMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelectorMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QQQMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvenMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSSMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InletMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeadspaceMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GasifierMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DetectorMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColumnMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuxThermalZoneMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuxPressureMethod))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReadinessControl {
        
        private bool determinesReadinessField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeterminesReadiness {
            get {
                return this.determinesReadinessField;
            }
            set {
                this.determinesReadinessField = value;
            }
        }
    }
}
