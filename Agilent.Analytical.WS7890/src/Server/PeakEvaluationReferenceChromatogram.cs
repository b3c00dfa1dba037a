namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class PeakEvaluationReferenceChromatogram {
		
		private string idField;
		
		private int versionField;
		
		private ulong timestampField;
		
		private string nameField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int Version {
			get {
				return this.versionField;
			}
			set {
				this.versionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ulong Timestamp {
			get {
				return this.timestampField;
			}
			set {
				this.timestampField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
	}
}
