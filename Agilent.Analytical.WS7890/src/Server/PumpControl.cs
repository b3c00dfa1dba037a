namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class PumpControl {
		
		private int repsField;
		
		private int drawSpeedField;
		
		private int dispenseSpeedField;
		
		private int viscosityDelayField;
		
		private int depthOffsetField;
		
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
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int DepthOffset {
			get {
				return this.depthOffsetField;
			}
			set {
				this.depthOffsetField = value;
			}
		}
	}
}
