namespace Agilent.Analytical.WS7890.Server {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_InletInfo {
        
        private GasID gasField;
        
        private CryoTypeID cryoTypeField;
        
        private int flowSensorAutoCalField;
        
        private int septumPurgeRegulaterAutoCalField;
        
        private double highTemperatureMMIOffsetField;
        
        private bool highTemperatureMMIOffsetFieldSpecified;
        
        private OnOffState heConsControlledField;
        
        private bool heConsControlledFieldSpecified;
        
        private InletSamplerEnum samplerField;
        
        private bool samplerFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID Gas {
            get {
                return this.gasField;
            }
            set {
                this.gasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CryoTypeID CryoType {
            get {
                return this.cryoTypeField;
            }
            set {
                this.cryoTypeField = value;
            }
        }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int FlowSensorAutoCal {
			get {
				return this.flowSensorAutoCalField;
			}
			set {
				this.flowSensorAutoCalField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int SeptumPurgeRegulaterAutoCal {
			get {
				return this.septumPurgeRegulaterAutoCalField;
			}
			set {
				this.septumPurgeRegulaterAutoCalField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
        public double HighTemperatureMMIOffset {
            get {
                return this.highTemperatureMMIOffsetField;
            }
            set {
                this.highTemperatureMMIOffsetField = value;
            }
        }

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HighTemperatureMMIOffsetSpecified {
			get {
				return this.highTemperatureMMIOffsetFieldSpecified;
			}
			set {
				this.highTemperatureMMIOffsetFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState HeConsControlled {
            get {
                return this.heConsControlledField;
            }
            set {
                this.heConsControlledField = value;
            }
        }

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HeConsControlledSpecified {
			get {
				return this.heConsControlledFieldSpecified;
			}
			set {
				this.heConsControlledFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public InletSamplerEnum Sampler {
			get {
				return this.samplerField;
			}
			set {
				this.samplerField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SamplerSpecified {
			get {
				return this.samplerFieldSpecified;
			}
			set {
				this.samplerFieldSpecified = value;
			}
		}
	}
}
