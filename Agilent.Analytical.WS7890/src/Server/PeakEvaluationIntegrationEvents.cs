namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class PeakEvaluationIntegrationEvents {
		
		private ManualIntegrationEventEnum operationField;
		
		private double x1Field;
		
		private double x2Field;
		
		private double y1Field;
		
		private double y2Field;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ManualIntegrationEventEnum Operation {
			get {
				return this.operationField;
			}
			set {
				this.operationField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double x1 {
			get {
				return this.x1Field;
			}
			set {
				this.x1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double x2 {
			get {
				return this.x2Field;
			}
			set {
				this.x2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double y1 {
			get {
				return this.y1Field;
			}
			set {
				this.y1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double y2 {
			get {
				return this.y2Field;
			}
			set {
				this.y2Field = value;
			}
		}
	}
}
