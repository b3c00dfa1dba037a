namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class ALSInjectorControl {
		
		private WashControl preWashAField;
		
		private WashControl preWashBField;
		
		private SampleWashControl sampleWashField;
		
		private PumpControl samplePumpsField;
		
		private DrawControl[] sampleField;
		
		private InjectionControl injectionField;
		
		private WashControl postWashAField;
		
		private WashControl postWashBField;
		
		private OnOffState fanField;
		
		private ALSInjModeEnum injmodeField;

		private bool injmodeFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WashControl PreWashA {
			get {
				return this.preWashAField;
			}
			set {
				this.preWashAField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WashControl PreWashB {
			get {
				return this.preWashBField;
			}
			set {
				this.preWashBField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SampleWashControl SampleWash {
			get {
				return this.sampleWashField;
			}
			set {
				this.sampleWashField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PumpControl SamplePumps {
			get {
				return this.samplePumpsField;
			}
			set {
				this.samplePumpsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Sample", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DrawControl[] Sample {
			get {
				return this.sampleField;
			}
			set {
				this.sampleField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public InjectionControl Injection {
			get {
				return this.injectionField;
			}
			set {
				this.injectionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WashControl PostWashA {
			get {
				return this.postWashAField;
			}
			set {
				this.postWashAField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WashControl PostWashB {
			get {
				return this.postWashBField;
			}
			set {
				this.postWashBField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public OnOffState Fan {
			get {
				return this.fanField;
			}
			set {
				this.fanField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ALSInjModeEnum injmode {
			get {
				return this.injmodeField;
			}
			set {
				this.injmodeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool injmodeSpecified {
			get {
				return this.injmodeFieldSpecified;
			}
			set {
				this.injmodeFieldSpecified = value;
			}
		}
	}
}
