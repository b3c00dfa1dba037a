namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class PeakEvaluationIntegrationSettings {
		
		private double areaRejectField;
		
		private BaselineCorrectionMode baselineCorrectionField;
		
		private ShoulderType bShoulderField;
		
		private TangentSkimModeEnum tangentSkimModeField;
		
		private double frontPeakSkimHeightRatioField;
		
		private double heightRejectField;
		
		private double peakToValleyRatioField;
		
		private double peakWidthField;
		
		private double skimValleyRatioField;
		
		private double slopeSensitivityField;
		
		private double tailPeakSkimHeightRatioField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double AreaReject {
			get {
				return this.areaRejectField;
			}
			set {
				this.areaRejectField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public BaselineCorrectionMode BaselineCorrection {
			get {
				return this.baselineCorrectionField;
			}
			set {
				this.baselineCorrectionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ShoulderType BShoulder {
			get {
				return this.bShoulderField;
			}
			set {
				this.bShoulderField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public TangentSkimModeEnum TangentSkimMode {
			get {
				return this.tangentSkimModeField;
			}
			set {
				this.tangentSkimModeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double FrontPeakSkimHeightRatio {
			get {
				return this.frontPeakSkimHeightRatioField;
			}
			set {
				this.frontPeakSkimHeightRatioField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double HeightReject {
			get {
				return this.heightRejectField;
			}
			set {
				this.heightRejectField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double PeakToValleyRatio {
			get {
				return this.peakToValleyRatioField;
			}
			set {
				this.peakToValleyRatioField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double PeakWidth {
			get {
				return this.peakWidthField;
			}
			set {
				this.peakWidthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double SkimValleyRatio {
			get {
				return this.skimValleyRatioField;
			}
			set {
				this.skimValleyRatioField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double SlopeSensitivity {
			get {
				return this.slopeSensitivityField;
			}
			set {
				this.slopeSensitivityField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double TailPeakSkimHeightRatio {
			get {
				return this.tailPeakSkimHeightRatioField;
			}
			set {
				this.tailPeakSkimHeightRatioField = value;
			}
		}
	}
}
