namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SelectorMethod : ReadinessControl {
        
        private OnOffState loadOnOffField;
        
        private double loadTimeField;
        
        private OnOffState equilibriumOnOffField;
        
        private double equilibriumTimeField;
        
        private OnOffState purgeOnOffField;
        
        private double purgeTimeField;
        
        private double purgeAtField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState LoadOnOff {
            get {
                return this.loadOnOffField;
            }
            set {
                this.loadOnOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LoadTime {
            get {
                return this.loadTimeField;
            }
            set {
                this.loadTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState EquilibriumOnOff {
            get {
                return this.equilibriumOnOffField;
            }
            set {
                this.equilibriumOnOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double EquilibriumTime {
            get {
                return this.equilibriumTimeField;
            }
            set {
                this.equilibriumTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState PurgeOnOff {
            get {
                return this.purgeOnOffField;
            }
            set {
                this.purgeOnOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PurgeTime {
            get {
                return this.purgeTimeField;
            }
            set {
                this.purgeTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PurgeAt {
            get {
                return this.purgeAtField;
            }
            set {
                this.purgeAtField = value;
            }
        }
    }
}
