namespace Agilent.Analytical.GC7890.Driver
{
    using System.Xml.Serialization;
	
	
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ControlRequestItem {
        
        /// <remarks/>
        public string Id {
            get;
            set;
        }

        /// <remarks/>
        public string ParamsXml {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ControlRequestItemType Type {
            get;
            set;
        }
    }
}
