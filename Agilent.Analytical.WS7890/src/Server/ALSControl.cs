namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class ALSControl {
		
		private ALSInjectorControl frontInjectorField;
		
		private ALSInjectorControl backInjectorField;
		
		private ALSTrayControl trayField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ALSInjectorControl FrontInjector {
			get {
				return this.frontInjectorField;
			}
			set {
				this.frontInjectorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ALSInjectorControl BackInjector {
			get {
				return this.backInjectorField;
			}
			set {
				this.backInjectorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ALSTrayControl Tray {
			get {
				return this.trayField;
			}
			set {
				this.trayField = value;
			}
		}
	}
}
