namespace Agilent.Analytical.WS7890.Server {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SubscribeToDataRequestZeroInfo {
        
        private int[] zeroAtField;
        
        private bool zeroField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZeroAt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] ZeroAt {
            get {
                return this.zeroAtField;
            }
            set {
                this.zeroAtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Zero {
            get {
                return this.zeroField;
            }
            set {
                this.zeroField = value;
            }
        }
    }
}
