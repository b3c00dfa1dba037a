namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class DrawControl {
		
		private int volumeField;
		
		private int drawSpeedField;
		
		private int viscosityDelayField;
		
		private int depthOffsetField;
		
		private int airgapField;

		private bool airgapFieldSpecified;
		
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
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int Airgap {
			get {
				return this.airgapField;
			}
			set {
				this.airgapField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AirgapSpecified {
			get {
				return this.airgapFieldSpecified;
			}
			set {
				this.airgapFieldSpecified = value;
			}
		}
	}
}
