namespace Agilent.Analytical.WS7890.Server {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfigurationDetector
    {

        private FPDFilterType[] fPDFiltersField;

        private double litOffsetField;

        private GasID fuelGasField;

        private GasID utilityGasField;

        private GasID makeupGasField;

        private GasID gas4Field;

        private bool gas4FieldSpecified;

        private double beadVoltageField;

        private bool blosBeadField;

        private bool blosBeadFieldSpecified;

        private double maxBeadVoltageField;

        private bool maxBeadVoltageFieldSpecified;

        private bool dryBeadField;

        private bool dryBeadFieldSpecified;

        private bool electrometerOnlyField;

        private bool autoAdjustField;

        private bool autoAdjustFieldSpecified;

        private OnOffState heConsControlledField;

        private bool heConsControlledFieldSpecified;



        [System.Xml.Serialization.XmlElementAttribute("FPDFilters", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FPDFilterType[] FPDFilters
        {
            get
            {
                return this.fPDFiltersField;
            }
            set
            {
                this.fPDFiltersField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LitOffset
        {
            get
            {
                return this.litOffsetField;
            }
            set
            {
                this.litOffsetField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID FuelGas
        {
            get
            {
                return this.fuelGasField;
            }
            set
            {
                this.fuelGasField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID UtilityGas
        {
            get
            {
                return this.utilityGasField;
            }
            set
            {
                this.utilityGasField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID MakeupGas
        {
            get
            {
                return this.makeupGasField;
            }
            set
            {
                this.makeupGasField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID Gas4
        {
            get
            {
                return this.gas4Field;
            }
            set
            {
                this.gas4Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Gas4Specified
        {
            get
            {
                return this.gas4FieldSpecified;
            }
            set
            {
                this.gas4FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BeadVoltage
        {
            get
            {
                return this.beadVoltageField;
            }
            set
            {
                this.beadVoltageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BlosBead
        {
            get
            {
                return this.blosBeadField;
            }
            set
            {
                this.blosBeadField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlosBeadSpecified
        {
            get
            {
                return this.blosBeadFieldSpecified;
            }
            set
            {
                this.blosBeadFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxBeadVoltage
        {
            get
            {
                return this.maxBeadVoltageField;
            }
            set
            {
                this.maxBeadVoltageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxBeadVoltageSpecified
        {
            get
            {
                return this.maxBeadVoltageFieldSpecified;
            }
            set
            {
                this.maxBeadVoltageFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DryBead
        {
            get
            {
                return this.dryBeadField;
            }
            set
            {
                this.dryBeadField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DryBeadSpecified
        {
            get
            {
                return this.dryBeadFieldSpecified;
            }
            set
            {
                this.dryBeadFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectrometerOnly
        {
            get
            {
                return this.electrometerOnlyField;
            }
            set
            {
                this.electrometerOnlyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoAdjust
        {
            get
            {
                return this.autoAdjustField;
            }
            set
            {
                this.autoAdjustField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoAdjustSpecified
        {
            get
            {
                return this.autoAdjustFieldSpecified;
            }
            set
            {
                this.autoAdjustFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState HeConsControlled
        {
            get
            {
                return this.heConsControlledField;
            }
            set
            {
                this.heConsControlledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeConsControlledSpecified
        {
            get
            {
                return this.heConsControlledFieldSpecified;
            }
            set
            {
                this.heConsControlledFieldSpecified = value;
            }
        }
    }
}
