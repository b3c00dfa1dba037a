namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class WashControl {
		
		private int repsField;
		
		private int volumeField;
		
		private int drawSpeedField;
		
		private int dispenseSpeedField;
		
		private int viscosityDelayField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int Reps {
			get {
				return this.repsField;
			}
			set {
				this.repsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int Volume {
			get {
				return this.volumeField;
			}
			set {
				this.volumeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int DrawSpeed {
			get {
				return this.drawSpeedField;
			}
			set {
				this.drawSpeedField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int DispenseSpeed {
			get {
				return this.dispenseSpeedField;
			}
			set {
				this.dispenseSpeedField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int ViscosityDelay {
			get {
				return this.viscosityDelayField;
			}
			set {
				this.viscosityDelayField = value;
			}
		}
	}
}
