namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class ALSTrayControl {
		
		private ALSSampleMixingControl mixingField;
		
		private ALSSampleBCRHeatingControl bCRHeatingField;
		
		private double temperatureField;

		private bool temperatureFieldSpecified;
		
		private bool useBarcodeReaderField;

		private bool useBarcodeReaderFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ALSSampleMixingControl Mixing {
			get {
				return this.mixingField;
			}
			set {
				this.mixingField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ALSSampleBCRHeatingControl BCRHeating {
			get {
				return this.bCRHeatingField;
			}
			set {
				this.bCRHeatingField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Temperature {
			get {
				return this.temperatureField;
			}
			set {
				this.temperatureField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TemperatureSpecified {
			get {
				return this.temperatureFieldSpecified;
			}
			set {
				this.temperatureFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool UseBarcodeReader {
			get {
				return this.useBarcodeReaderField;
			}
			set {
				this.useBarcodeReaderField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UseBarcodeReaderSpecified {
			get {
				return this.useBarcodeReaderFieldSpecified;
			}
			set {
				this.useBarcodeReaderFieldSpecified = value;
			}
		}
	}
}
