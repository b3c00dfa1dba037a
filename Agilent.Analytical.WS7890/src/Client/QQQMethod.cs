namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class QQQMethod : ReadinessControl {
        
        private RampControl bFPressureField;
        
        private double flowHeField;
        
        private OnOffState stateHeField;
        
        private double flowN2ArField;
        
        private OnOffState stateN2ArField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RampControl BFPressure {
            get {
                return this.bFPressureField;
            }
            set {
                this.bFPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FlowHe {
            get {
                return this.flowHeField;
            }
            set {
                this.flowHeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState StateHe {
            get {
                return this.stateHeField;
            }
            set {
                this.stateHeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FlowN2Ar {
            get {
                return this.flowN2ArField;
            }
            set {
                this.flowN2ArField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState StateN2Ar {
            get {
                return this.stateN2ArField;
            }
            set {
                this.stateN2ArField = value;
            }
        }
    }
}
