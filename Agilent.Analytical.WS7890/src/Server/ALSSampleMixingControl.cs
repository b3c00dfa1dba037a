namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class ALSSampleMixingControl {
		
		private bool enableField;

		private bool enableFieldSpecified;
		
		private int speedField;

		private bool speedFieldSpecified;
		
		private int cyclesField;

		private bool cyclesFieldSpecified;
		
		private MixingIntensity intensityField;
		
		private uint timeField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool Enable {
			get {
				return this.enableField;
			}
			set {
				this.enableField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EnableSpecified {
			get {
				return this.enableFieldSpecified;
			}
			set {
				this.enableFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int Speed {
			get {
				return this.speedField;
			}
			set {
				this.speedField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SpeedSpecified {
			get {
				return this.speedFieldSpecified;
			}
			set {
				this.speedFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int Cycles {
			get {
				return this.cyclesField;
			}
			set {
				this.cyclesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CyclesSpecified {
			get {
				return this.cyclesFieldSpecified;
			}
			set {
				this.cyclesFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public MixingIntensity Intensity {
			get {
				return this.intensityField;
			}
			set {
				this.intensityField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public uint Time {
			get {
				return this.timeField;
			}
			set {
				this.timeField = value;
			}
		}
	}
}
