namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GasifierMethod : ReadinessControl {
        
        private OnOffState vaporizerOnOffField;
        
        private double vaporizerTemperatureField;
        
        private OnOffState transferLineOnOffField;
        
        private double transferLineTemperatureField;
        
        private OnOffState purgeOnOffField;
        
        private double purgeTimeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState VaporizerOnOff {
            get {
                return this.vaporizerOnOffField;
            }
            set {
                this.vaporizerOnOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VaporizerTemperature {
            get {
                return this.vaporizerTemperatureField;
            }
            set {
                this.vaporizerTemperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState TransferLineOnOff {
            get {
                return this.transferLineOnOffField;
            }
            set {
                this.transferLineOnOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TransferLineTemperature {
            get {
                return this.transferLineTemperatureField;
            }
            set {
                this.transferLineTemperatureField = value;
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
    }
}
