namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class InjectionControl {
		
		private int dispenseSpeedField;
		
		private int preInjectionDwellTimeField;
		
		private int postInjectionDwellTimeField;
		
		private int largeVolumeRepsField;
		
		private int largeVolumeDelayField;
		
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
		public int PreInjectionDwellTime {
			get {
				return this.preInjectionDwellTimeField;
			}
			set {
				this.preInjectionDwellTimeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int PostInjectionDwellTime {
			get {
				return this.postInjectionDwellTimeField;
			}
			set {
				this.postInjectionDwellTimeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int LargeVolumeReps {
			get {
				return this.largeVolumeRepsField;
			}
			set {
				this.largeVolumeRepsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int LargeVolumeDelay {
			get {
				return this.largeVolumeDelayField;
			}
			set {
				this.largeVolumeDelayField = value;
			}
		}
	}
}
