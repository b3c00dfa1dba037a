namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class ALSSampleBCRHeatingControl {
		
		private uint durationField;
		
		private double setptField;
		
		private bool enableField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public uint Duration {
			get {
				return this.durationField;
			}
			set {
				this.durationField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Setpt {
			get {
				return this.setptField;
			}
			set {
				this.setptField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool Enable {
			get {
				return this.enableField;
			}
			set {
				this.enableField = value;
			}
		}
	}
}
