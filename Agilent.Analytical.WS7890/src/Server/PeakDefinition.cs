namespace Agilent.Analytical.WS7890.Server {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
	public class PeakDefinition {
		
		private double retentionTimeField;
		
		private double areaField;
		
		private double heightField;
		
		private double peakBaselineField;
		
		private double startTimeField;
		
		private double startHeightField;
		
		private double startBaselineField;
		
		private double endTimeField;
		
		private double endHeightField;
		
		private double endBaselineField;
		
		private double peakWidthField;
		
		private double theoreticalPlatesField;
		
		private double peakResolutionField;
		
		private double peakAsymmetryField;
		
		private double peakVarianceField;
		
		private double peakSkewField;
		
		private double peakExcessField;
		
		private double rMSNoiseField;
		
		private string peakTypeField;
		
		private string separationCodeStartField;
		
		private string separationCodeEndField;
		
		private string peakFlagsField;
		
		private string baselineModelField;
		
		private double baselineParam1Field;
		
		private double baselineParam2Field;
		
		private double baselineParam3Field;
		
		private double baselineParam4Field;
		
		private double baselineParam5Field;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double RetentionTime {
			get {
				return this.retentionTimeField;
			}
			set {
				this.retentionTimeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Area {
			get {
				return this.areaField;
			}
			set {
				this.areaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Height {
			get {
				return this.heightField;
			}
			set {
				this.heightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double PeakBaseline {
			get {
				return this.peakBaselineField;
			}
			set {
				this.peakBaselineField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double StartTime {
			get {
				return this.startTimeField;
			}
			set {
				this.startTimeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double StartHeight {
			get {
				return this.startHeightField;
			}
			set {
				this.startHeightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double StartBaseline {
			get {
				return this.startBaselineField;
			}
			set {
				this.startBaselineField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double EndTime {
			get {
				return this.endTimeField;
			}
			set {
				this.endTimeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double EndHeight {
			get {
				return this.endHeightField;
			}
			set {
				this.endHeightField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double EndBaseline {
			get {
				return this.endBaselineField;
			}
			set {
				this.endBaselineField = value;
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
		public double TheoreticalPlates {
			get {
				return this.theoreticalPlatesField;
			}
			set {
				this.theoreticalPlatesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double PeakResolution {
			get {
				return this.peakResolutionField;
			}
			set {
				this.peakResolutionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double PeakAsymmetry {
			get {
				return this.peakAsymmetryField;
			}
			set {
				this.peakAsymmetryField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double PeakVariance {
			get {
				return this.peakVarianceField;
			}
			set {
				this.peakVarianceField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double PeakSkew {
			get {
				return this.peakSkewField;
			}
			set {
				this.peakSkewField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double PeakExcess {
			get {
				return this.peakExcessField;
			}
			set {
				this.peakExcessField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double RMSNoise {
			get {
				return this.rMSNoiseField;
			}
			set {
				this.rMSNoiseField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string PeakType {
			get {
				return this.peakTypeField;
			}
			set {
				this.peakTypeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string SeparationCodeStart {
			get {
				return this.separationCodeStartField;
			}
			set {
				this.separationCodeStartField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string SeparationCodeEnd {
			get {
				return this.separationCodeEndField;
			}
			set {
				this.separationCodeEndField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string PeakFlags {
			get {
				return this.peakFlagsField;
			}
			set {
				this.peakFlagsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string BaselineModel {
			get {
				return this.baselineModelField;
			}
			set {
				this.baselineModelField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double BaselineParam1 {
			get {
				return this.baselineParam1Field;
			}
			set {
				this.baselineParam1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double BaselineParam2 {
			get {
				return this.baselineParam2Field;
			}
			set {
				this.baselineParam2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double BaselineParam3 {
			get {
				return this.baselineParam3Field;
			}
			set {
				this.baselineParam3Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double BaselineParam4 {
			get {
				return this.baselineParam4Field;
			}
			set {
				this.baselineParam4Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double BaselineParam5 {
			get {
				return this.baselineParam5Field;
			}
			set {
				this.baselineParam5Field = value;
			}
		}
	}
}
