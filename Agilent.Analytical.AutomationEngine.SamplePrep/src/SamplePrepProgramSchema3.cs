namespace Agilent.Analytical.AutomationEngine.SamplePrep {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DirectControlItem {
        
        private string paramsXmlField;
        
        private DirectControlItemType typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ParamsXml {
            get {
                return this.paramsXmlField;
            }
            set {
                this.paramsXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DirectControlItemType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DirectControlItemType {
        
        /// <remarks/>
        EzspUpdateResourceLayout,
        
        /// <remarks/>
        EzspReplenishResources,
        
        /// <remarks/>
        EzspRevokeReservations,
        
        /// <remarks/>
        EzspResourceLibrary,
    }
}
