namespace Agilent.Analytical.WS7890.Server {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SignalSourceInfo {
        
        private SignalTimeTableRow[] signalTimeEventField;
        
        private SignalSourceModuleID p0Field;
        
        private SignalSourceSubSystemID p1Field;
        
        private SignalSourceSignalID p2Field;
        
        private uint p3Field;
        
        private uint indexField;

        private bool indexFieldSpecified;
        
        private bool savedField;

        private bool savedFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SignalTimeEvent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalTimeTableRow[] SignalTimeEvent {
            get {
                return this.signalTimeEventField;
            }
            set {
                this.signalTimeEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SignalSourceModuleID P0 {
            get {
                return this.p0Field;
            }
            set {
                this.p0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SignalSourceSubSystemID P1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SignalSourceSignalID P2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint P3 {
            get {
                return this.p3Field;
            }
            set {
                this.p3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexSpecified {
            get {
                return this.indexFieldSpecified;
            }
            set {
                this.indexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Saved {
            get {
                return this.savedField;
            }
            set {
                this.savedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SavedSpecified {
            get {
                return this.savedFieldSpecified;
            }
            set {
                this.savedFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class SignalTimeTableRow {
        
        private int timeField;
        
        private SignalEvents eventField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SignalEvents Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
    }
}
