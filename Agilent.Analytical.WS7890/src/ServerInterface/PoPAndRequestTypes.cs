namespace Agilent.Analytical.WS7890.ServerInterface
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoP_Configuration
    {
        private FirmwareRevisionInfo fWRevisionField;

        private PoP_DeviceInfo aPC1Field;

        private PoP_DeviceInfo aPC2Field;

        private PoP_DeviceInfo aPC3Field;

        private PoP_DeviceInfo pCMAField;

        private PoP_DeviceInfo pCMBField;

        private PoP_DeviceInfo pCMCField;

        private uint auxThermalZone1Field;

        private uint auxThermalZone2Field;

        private uint frontInletZoneField;

        private uint backInletZoneField;

        private uint frontDetectorZoneField;

        private uint backDetectorZoneField;

        private uint thirdDetectorZoneField;

        private ValveType valve1Field;

        private ValveType valve2Field;

        private ValveType valve3Field;

        private ValveType valve4Field;

        private ValveType valve5Field;

        private ValveType valve6Field;

        private ValveType valve7Field;

        private ValveType valve8Field;

        private ValveType valve9Field;

        private ValveType valve10Field;

        private ValveType valve11Field;

        private ValveType valve12Field;

        private PoP_ConfigurationFrontInlet frontInletField;

        private PoP_ConfigurationBackInlet backInletField;

        private PoP_DeviceInfo frontDetectorField;

        private PoP_DeviceInfo backDetectorField;

        private PoP_DeviceInfo thirdDetectorField;

        private PoP_DeviceInfo fourthDetectorField;

        private PoP_DeviceInfo frontDetectorEPCField;

        private PoP_DeviceInfo backDetectorEPCField;

        private PoP_DeviceInfo thirdDetectorEPCField;

        private PoP_ConfigurationALS aLSField;

        private CryoTypeID cryoTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirmwareRevisionInfo FWRevision
        {
            get
            {
                return this.fWRevisionField;
            }
            set
            {
                this.fWRevisionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo APC1
        {
            get
            {
                return this.aPC1Field;
            }
            set
            {
                this.aPC1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo APC2
        {
            get
            {
                return this.aPC2Field;
            }
            set
            {
                this.aPC2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo APC3
        {
            get
            {
                return this.aPC3Field;
            }
            set
            {
                this.aPC3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo PCMA
        {
            get
            {
                return this.pCMAField;
            }
            set
            {
                this.pCMAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo PCMB
        {
            get
            {
                return this.pCMBField;
            }
            set
            {
                this.pCMBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo PCMC
        {
            get
            {
                return this.pCMCField;
            }
            set
            {
                this.pCMCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint AuxThermalZone1
        {
            get
            {
                return this.auxThermalZone1Field;
            }
            set
            {
                this.auxThermalZone1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint AuxThermalZone2
        {
            get
            {
                return this.auxThermalZone2Field;
            }
            set
            {
                this.auxThermalZone2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint FrontInletZone
        {
            get
            {
                return this.frontInletZoneField;
            }
            set
            {
                this.frontInletZoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint BackInletZone
        {
            get
            {
                return this.backInletZoneField;
            }
            set
            {
                this.backInletZoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint FrontDetectorZone
        {
            get
            {
                return this.frontDetectorZoneField;
            }
            set
            {
                this.frontDetectorZoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint BackDetectorZone
        {
            get
            {
                return this.backDetectorZoneField;
            }
            set
            {
                this.backDetectorZoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint ThirdDetectorZone
        {
            get
            {
                return this.thirdDetectorZoneField;
            }
            set
            {
                this.thirdDetectorZoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve1
        {
            get
            {
                return this.valve1Field;
            }
            set
            {
                this.valve1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve2
        {
            get
            {
                return this.valve2Field;
            }
            set
            {
                this.valve2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve3
        {
            get
            {
                return this.valve3Field;
            }
            set
            {
                this.valve3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve4
        {
            get
            {
                return this.valve4Field;
            }
            set
            {
                this.valve4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve5
        {
            get
            {
                return this.valve5Field;
            }
            set
            {
                this.valve5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve6
        {
            get
            {
                return this.valve6Field;
            }
            set
            {
                this.valve6Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve7
        {
            get
            {
                return this.valve7Field;
            }
            set
            {
                this.valve7Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve8
        {
            get
            {
                return this.valve8Field;
            }
            set
            {
                this.valve8Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve9
        {
            get
            {
                return this.valve9Field;
            }
            set
            {
                this.valve9Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve10
        {
            get
            {
                return this.valve10Field;
            }
            set
            {
                this.valve10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve11
        {
            get
            {
                return this.valve11Field;
            }
            set
            {
                this.valve11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveType Valve12
        {
            get
            {
                return this.valve12Field;
            }
            set
            {
                this.valve12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_ConfigurationFrontInlet FrontInlet
        {
            get
            {
                return this.frontInletField;
            }
            set
            {
                this.frontInletField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_ConfigurationBackInlet BackInlet
        {
            get
            {
                return this.backInletField;
            }
            set
            {
                this.backInletField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo FrontDetector
        {
            get
            {
                return this.frontDetectorField;
            }
            set
            {
                this.frontDetectorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo BackDetector
        {
            get
            {
                return this.backDetectorField;
            }
            set
            {
                this.backDetectorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo ThirdDetector
        {
            get
            {
                return this.thirdDetectorField;
            }
            set
            {
                this.thirdDetectorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo FourthDetector
        {
            get
            {
                return this.fourthDetectorField;
            }
            set
            {
                this.fourthDetectorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo FrontDetectorEPC
        {
            get
            {
                return this.frontDetectorEPCField;
            }
            set
            {
                this.frontDetectorEPCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo BackDetectorEPC
        {
            get
            {
                return this.backDetectorEPCField;
            }
            set
            {
                this.backDetectorEPCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo ThirdDetectorEPC
        {
            get
            {
                return this.thirdDetectorEPCField;
            }
            set
            {
                this.thirdDetectorEPCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_ConfigurationALS ALS
        {
            get
            {
                return this.aLSField;
            }
            set
            {
                this.aLSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CryoTypeID CryoType
        {
            get
            {
                return this.cryoTypeField;
            }
            set
            {
                this.cryoTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoP_ConfigurationFrontInlet : PoP_DeviceInfo
    {
        private int maxPressureField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaxPressure
        {
            get
            {
                return this.maxPressureField;
            }
            set
            {
                this.maxPressureField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoP_ConfigurationBackInlet : PoP_DeviceInfo
    {
        private int maxPressureField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaxPressure
        {
            get
            {
                return this.maxPressureField;
            }
            set
            {
                this.maxPressureField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoP_ConfigurationALS
    {
        private string controllerVersionField;

        private string controllerModelField;

        private string manufacturingIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ControllerVersion
        {
            get
            {
                return this.controllerVersionField;
            }
            set
            {
                this.controllerVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ControllerModel
        {
            get
            {
                return this.controllerModelField;
            }
            set
            {
                this.controllerModelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ManufacturingID
        {
            get
            {
                return this.manufacturingIDField;
            }
            set
            {
                this.manufacturingIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class Owner
    {

        private string nameField;

        private string addressField;

        private long remainingLeaseField;

        private bool remainingLeaseFieldSpecified;

        private System.DateTime leaseInceptionField;

        private bool leaseInceptionFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long RemainingLease
        {
            get
            {
                return this.remainingLeaseField;
            }
            set
            {
                this.remainingLeaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemainingLeaseSpecified
        {
            get
            {
                return this.remainingLeaseFieldSpecified;
            }
            set
            {
                this.remainingLeaseFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LeaseInception
        {
            get
            {
                return this.leaseInceptionField;
            }
            set
            {
                this.leaseInceptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeaseInceptionSpecified
        {
            get
            {
                return this.leaseInceptionFieldSpecified;
            }
            set
            {
                this.leaseInceptionFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class NPDBeadAdjustment
    {

        private DetectorPositionID positionField;

        private double heatupRampRateField;

        private double litOffsetField;

        private double litDelayField;

        private double cooldownRampRateField;

        private double targetOffsetField;

        private double targetVoltageField;

        private double maximumVoltageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetectorPositionID Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double HeatupRampRate
        {
            get
            {
                return this.heatupRampRateField;
            }
            set
            {
                this.heatupRampRateField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LitDelay
        {
            get
            {
                return this.litDelayField;
            }
            set
            {
                this.litDelayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CooldownRampRate
        {
            get
            {
                return this.cooldownRampRateField;
            }
            set
            {
                this.cooldownRampRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TargetOffset
        {
            get
            {
                return this.targetOffsetField;
            }
            set
            {
                this.targetOffsetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TargetVoltage
        {
            get
            {
                return this.targetVoltageField;
            }
            set
            {
                this.targetVoltageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaximumVoltage
        {
            get
            {
                return this.maximumVoltageField;
            }
            set
            {
                this.maximumVoltageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSDVentArgs
    {
        private bool ventField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Vent
        {
            get
            {
                return this.ventField;
            }
            set
            {
                this.ventField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSDShutdownArgs
    {
        private bool shutdownField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Shutdown
        {
            get
            {
                return this.shutdownField;
            }
            set
            {
                this.shutdownField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSDConfiguration
    {

        private string addressField;

        private MSDType typeField;

        private bool typeFieldSpecified;

        private string serialNumberField;

        private MSD_STATE statusField;

        private bool statusFieldSpecified;

        private uint connectTimeField;

        private bool connectTimeFieldSpecified;

        private uint sourceTypeField;

        private bool sourceTypeFieldSpecified;

        private uint secondSourceTypeField;

        private bool secondSourceTypeFieldSpecified;

        private uint highVacuumPumpField;

        private bool highVacuumPumpFieldSpecified;

        private uint roughPumpField;

        private bool roughPumpFieldSpecified;

        private bool positiveDCPolarityField;

        private bool positiveDCPolarityFieldSpecified;

        private bool presentField;

        private bool presentFieldSpecified;

        private bool dCOMMEnabledField;

        private bool dCOMMEnabledFieldSpecified;

        private bool lVDSField;

        private bool lVDSFieldSpecified;

        private string fWRevField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MSDType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified
        {
            get
            {
                return this.typeFieldSpecified;
            }
            set
            {
                this.typeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MSD_STATE Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified
        {
            get
            {
                return this.statusFieldSpecified;
            }
            set
            {
                this.statusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ConnectTime
        {
            get
            {
                return this.connectTimeField;
            }
            set
            {
                this.connectTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectTimeSpecified
        {
            get
            {
                return this.connectTimeFieldSpecified;
            }
            set
            {
                this.connectTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint SourceType
        {
            get
            {
                return this.sourceTypeField;
            }
            set
            {
                this.sourceTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SourceTypeSpecified
        {
            get
            {
                return this.sourceTypeFieldSpecified;
            }
            set
            {
                this.sourceTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint SecondSourceType
        {
            get
            {
                return this.secondSourceTypeField;
            }
            set
            {
                this.secondSourceTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondSourceTypeSpecified
        {
            get
            {
                return this.secondSourceTypeFieldSpecified;
            }
            set
            {
                this.secondSourceTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint HighVacuumPump
        {
            get
            {
                return this.highVacuumPumpField;
            }
            set
            {
                this.highVacuumPumpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HighVacuumPumpSpecified
        {
            get
            {
                return this.highVacuumPumpFieldSpecified;
            }
            set
            {
                this.highVacuumPumpFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint RoughPump
        {
            get
            {
                return this.roughPumpField;
            }
            set
            {
                this.roughPumpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoughPumpSpecified
        {
            get
            {
                return this.roughPumpFieldSpecified;
            }
            set
            {
                this.roughPumpFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PositiveDCPolarity
        {
            get
            {
                return this.positiveDCPolarityField;
            }
            set
            {
                this.positiveDCPolarityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositiveDCPolaritySpecified
        {
            get
            {
                return this.positiveDCPolarityFieldSpecified;
            }
            set
            {
                this.positiveDCPolarityFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Present
        {
            get
            {
                return this.presentField;
            }
            set
            {
                this.presentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentSpecified
        {
            get
            {
                return this.presentFieldSpecified;
            }
            set
            {
                this.presentFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DCOMMEnabled
        {
            get
            {
                return this.dCOMMEnabledField;
            }
            set
            {
                this.dCOMMEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DCOMMEnabledSpecified
        {
            get
            {
                return this.dCOMMEnabledFieldSpecified;
            }
            set
            {
                this.dCOMMEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LVDS
        {
            get
            {
                return this.lVDSField;
            }
            set
            {
                this.lVDSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LVDSSpecified
        {
            get
            {
                return this.lVDSFieldSpecified;
            }
            set
            {
                this.lVDSFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FWRev
        {
            get
            {
                return this.fWRevField;
            }
            set
            {
                this.fWRevField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MoveMPVReq
    {
        private int positionField;

        private bool positionFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionSpecified
        {
            get
            {
                return this.positionFieldSpecified;
            }
            set
            {
                this.positionFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MountDeviceRequest
    {
        private int deviceField;

        private bool deviceFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeviceSpecified
        {
            get
            {
                return this.deviceFieldSpecified;
            }
            set
            {
                this.deviceFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodMetadata
    {

        private Method maximumField;

        private Method minimumField;

        private Method defaultField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Method Maximum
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Method Minimum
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Method Default
        {
            get
            {
                return this.defaultField;
            }
            set
            {
                this.defaultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodList
    {

        private string[] pathsField;

        private string versionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Paths", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] Paths
        {
            get
            {
                return this.pathsField;
            }
            set
            {
                this.pathsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodIndexParameter
    {
        private uint indexField;

        private bool indexFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Index
        {
            get
            {
                return this.indexField;
            }
            set
            {
                this.indexField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndexSpecified
        {
            get
            {
                return this.indexFieldSpecified;
            }
            set
            {
                this.indexFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodandIndex
    {
        private Method methodField;

        private uint indexField;

        private bool indexFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Method Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Index
        {
            get
            {
                return this.indexField;
            }
            set
            {
                this.indexField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndexSpecified
        {
            get
            {
                return this.indexFieldSpecified;
            }
            set
            {
                this.indexFieldSpecified = value;
            }
        }
    }
}
