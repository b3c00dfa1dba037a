namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class PeakEvaluationSignalWarning {
		
		private bool enableField;
		
		private int percentageLimitField;
		
		private PeakEvaluationSignalWarningSource sourceField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool Enable {
			get {
				return this.enableField;
			}
			set {
				this.enableField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int PercentageLimit {
			get {
				return this.percentageLimitField;
			}
			set {
				this.percentageLimitField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PeakEvaluationSignalWarningSource Source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
			}
		}
	}
}
