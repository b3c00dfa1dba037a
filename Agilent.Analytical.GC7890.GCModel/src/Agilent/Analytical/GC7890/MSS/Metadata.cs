using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Agilent.Analytical.GC7890.MSS
{

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [XmlRootAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/", IsNullable = false)]
    public class Metadata
    {

        private MetadataMTD mTDField;

        private MetadataMTD2 mTD2Field;

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataMTD MTD
        {
            get
            {
                return this.mTDField;
            }
            set
            {
                this.mTDField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataMTD2 MTD2
        {
            get
            {
                return this.mTD2Field;
            }
            set
            {
                this.mTD2Field = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class MetadataMTD
    {

        private MetadataElementType samplePurgeFlowField;

        private MetadataElementType carrierFlowField;

        private MetadataElementType samplePurgeTimeField;

        private MetadataElementType temperatureField;

        private MetadataElementType rampTempLimitField;

        private MetadataElementType rampTempRateField;

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType SamplePurgeFlow
        {
            get
            {
                return this.samplePurgeFlowField;
            }
            set
            {
                this.samplePurgeFlowField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType CarrierFlow
        {
            get
            {
                return this.carrierFlowField;
            }
            set
            {
                this.carrierFlowField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType SamplePurgeTime
        {
            get
            {
                return this.samplePurgeTimeField;
            }
            set
            {
                this.samplePurgeTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType Temperature
        {
            get
            {
                return this.temperatureField;
            }
            set
            {
                this.temperatureField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType RampTempLimit
        {
            get
            {
                return this.rampTempLimitField;
            }
            set
            {
                this.rampTempLimitField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType RampTempRate
        {
            get
            {
                return this.rampTempRateField;
            }
            set
            {
                this.rampTempRateField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class MetadataElementType
    {
        private string unitsField;
        private double maximumField;
        private double minimumField;
        private double resolutionField;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Units
        {
            get
            {
                return this.unitsField;
            }
            set
            {
                this.unitsField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute]
        public double Maximum
        {
            get
            {
                return this.maximumField;
            }
            set
            {
                this.maximumField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute]
        public double Minimum
        {
            get
            {
                return this.minimumField;
            }
            set
            {
                this.minimumField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute]
        public double Resolution
        {
            get
            {
                return this.resolutionField;
            }
            set
            {
                this.resolutionField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public class MetadataMTD2
    {

        private MetadataElementType samplePurgeFlowField;

        private MetadataElementType generalTimeField;

        private MetadataElementType longTimeField;

        private MetadataElementType carrierFlowField;

        private MetadataElementType valveTemperatureField;

        private MetadataElementType xferlineTemperatureField;

        private MetadataElementType tubePurgeFlowField;

        private MetadataElementType tubeDesorbFlowField;

        private MetadataElementType trapPurgeFlowField;

        private MetadataElementType tubeTemperatureField;

        private MetadataElementType trapInitTemperatureField;

        private MetadataElementType trapFinalTemperatureField;

        private MetadataElementType tubeSplitRatioField;

        private MetadataElementType conditionFlowField;

        private MetadataElementType conditionTempField;

        private MetadataElementType conditionTimeField;

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType SamplePurgeFlow
        {
            get
            {
                return this.samplePurgeFlowField;
            }
            set
            {
                this.samplePurgeFlowField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType GeneralTime
        {
            get
            {
                return this.generalTimeField;
            }
            set
            {
                this.generalTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType LongTime
        {
            get
            {
                return this.longTimeField;
            }
            set
            {
                this.longTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType CarrierFlow
        {
            get
            {
                return this.carrierFlowField;
            }
            set
            {
                this.carrierFlowField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType ValveTemperature
        {
            get
            {
                return this.valveTemperatureField;
            }
            set
            {
                this.valveTemperatureField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType XferlineTemperature
        {
            get
            {
                return this.xferlineTemperatureField;
            }
            set
            {
                this.xferlineTemperatureField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TubePurgeFlow
        {
            get
            {
                return this.tubePurgeFlowField;
            }
            set
            {
                this.tubePurgeFlowField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TubeDesorbFlow
        {
            get
            {
                return this.tubeDesorbFlowField;
            }
            set
            {
                this.tubeDesorbFlowField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TrapPurgeFlow
        {
            get
            {
                return this.trapPurgeFlowField;
            }
            set
            {
                this.trapPurgeFlowField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TubeTemperature
        {
            get
            {
                return this.tubeTemperatureField;
            }
            set
            {
                this.tubeTemperatureField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TrapInitTemperature
        {
            get
            {
                return this.trapInitTemperatureField;
            }
            set
            {
                this.trapInitTemperatureField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TrapFinalTemperature
        {
            get
            {
                return this.trapFinalTemperatureField;
            }
            set
            {
                this.trapFinalTemperatureField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType TubeSplitRatio
        {
            get
            {
                return this.tubeSplitRatioField;
            }
            set
            {
                this.tubeSplitRatioField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType ConditionFlow
        {
            get
            {
                return this.conditionFlowField;
            }
            set
            {
                this.conditionFlowField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType ConditionTemp
        {
            get
            {
                return this.conditionTempField;
            }
            set
            {
                this.conditionTempField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MetadataElementType ConditionTime
        {
            get
            {
                return this.conditionTimeField;
            }
            set
            {
                this.conditionTimeField = value;
            }
        }
    }
}
