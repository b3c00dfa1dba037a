namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class PeakEvaluationIntegrationTimedEvents {
		
		private TimedIntegrationEventEnum eventField;
		
		private double timeField;
		
		private double valDoubleField;
		
		private bool valBoolField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public TimedIntegrationEventEnum Event {
			get {
				return this.eventField;
			}
			set {
				this.eventField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Time {
			get {
				return this.timeField;
			}
			set {
				this.timeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double ValDouble {
			get {
				return this.valDoubleField;
			}
			set {
				this.valDoubleField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ValBool {
			get {
				return this.valBoolField;
			}
			set {
				this.valBoolField = value;
			}
		}
	}
}
