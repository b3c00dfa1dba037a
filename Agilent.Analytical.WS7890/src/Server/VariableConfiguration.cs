namespace Agilent.Analytical.WS7890.Server {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfiguration
    {

        private GC_InletInfo[] inletField;

        private VariableConfigurationDetector[] detectorField;

        private GC_ColumnInfo[] columnField;

        private OvenInfo ovenField;

        private APCInfoType[] aPCField;

        private GC_PCMInfo[] pCMField;

        private VariableConfigurationValve[] valveField;

        private HeaterVariableInfo[] auxHeaterField;

        private ALSVariableInfo aLSField;

        private CounterInfo[] counterField;

        private VariableConfigurationQQQ qQQField;

        private VariableConfigurationMSS mSSField;

        private TrapConfig[] trapField;

        private BusConfig[] busField;

        private VariableConfigurationPSDEPC[] pSDEPCField;

        private GasifierVariableConfiguration gasifierField;

        private SelectorVariableConfiguration selectorField;

        private HeConsVariableConfiguration heliumConservationModuleField;

        private HydrogenSensorVariableConfiguration hydrogenSensorField;

        private CFTDeviceVariableConfig[] cFTDeviceField;

        private NVCCVariableConfiguration nVCCField;

        private PressureUnitsEnum pressureUnitsField;

        private bool autoPrepRunEnabledField;

        private double columnOutletPressureField;

        private bool columnOutletPressureFieldSpecified;

        private string cDSProxyURLField;

        private CryoTypeID thirdPartyCryoField;

        private bool thirdPartyCryoFieldSpecified;


        [System.Xml.Serialization.XmlElementAttribute("Inlet", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_InletInfo[] Inlet
        {
            get
            {
                return this.inletField;
            }
            set
            {
                this.inletField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Detector", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationDetector[] Detector
        {
            get
            {
                return this.detectorField;
            }
            set
            {
                this.detectorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Column", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_ColumnInfo[] Column
        {
            get
            {
                return this.columnField;
            }
            set
            {
                this.columnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OvenInfo Oven
        {
            get
            {
                return this.ovenField;
            }
            set
            {
                this.ovenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("APC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APCInfoType[] APC
        {
            get
            {
                return this.aPCField;
            }
            set
            {
                this.aPCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PCM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_PCMInfo[] PCM
        {
            get
            {
                return this.pCMField;
            }
            set
            {
                this.pCMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Valve", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationValve[] Valve
        {
            get
            {
                return this.valveField;
            }
            set
            {
                this.valveField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AuxHeater", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeaterVariableInfo[] AuxHeater
        {
            get
            {
                return this.auxHeaterField;
            }
            set
            {
                this.auxHeaterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSVariableInfo ALS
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

        [System.Xml.Serialization.XmlElementAttribute("Counter", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CounterInfo[] Counter
        {
            get
            {
                return this.counterField;
            }
            set
            {
                this.counterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationQQQ QQQ
        {
            get
            {
                return this.qQQField;
            }
            set
            {
                this.qQQField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationMSS MSS
        {
            get
            {
                return this.mSSField;
            }
            set
            {
                this.mSSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Trap", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TrapConfig[] Trap
        {
            get
            {
                return this.trapField;
            }
            set
            {
                this.trapField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Bus", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BusConfig[] Bus
        {
            get
            {
                return this.busField;
            }
            set
            {
                this.busField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PSDEPC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationPSDEPC[] PSDEPC
        {
            get
            {
                return this.pSDEPCField;
            }
            set
            {
                this.pSDEPCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GasifierVariableConfiguration Gasifier
        {
            get
            {
                return this.gasifierField;
            }
            set
            {
                this.gasifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SelectorVariableConfiguration Selector
        {
            get
            {
                return this.selectorField;
            }
            set
            {
                this.selectorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeConsVariableConfiguration HeliumConservationModule
        {
            get
            {
                return this.heliumConservationModuleField;
            }
            set
            {
                this.heliumConservationModuleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HydrogenSensorVariableConfiguration HydrogenSensor
        {
            get
            {
                return this.hydrogenSensorField;
            }
            set
            {
                this.hydrogenSensorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CFTDevice", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CFTDeviceVariableConfig[] CFTDevice
        {
            get
            {
                return this.cFTDeviceField;
            }
            set
            {
                this.cFTDeviceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NVCCVariableConfiguration NVCC
        {
            get
            {
                return this.nVCCField;
            }
            set
            {
                this.nVCCField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PressureUnitsEnum PressureUnits
        {
            get
            {
                return this.pressureUnitsField;
            }
            set
            {
                this.pressureUnitsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoPrepRunEnabled
        {
            get
            {
                return this.autoPrepRunEnabledField;
            }
            set
            {
                this.autoPrepRunEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ColumnOutletPressure
        {
            get
            {
                return this.columnOutletPressureField;
            }
            set
            {
                this.columnOutletPressureField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColumnOutletPressureSpecified
        {
            get
            {
                return this.columnOutletPressureFieldSpecified;
            }
            set
            {
                this.columnOutletPressureFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CDSProxyURL
        {
            get
            {
                return this.cDSProxyURLField;
            }
            set
            {
                this.cDSProxyURLField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CryoTypeID ThirdPartyCryo
        {
            get
            {
                return this.thirdPartyCryoField;
            }
            set
            {
                this.thirdPartyCryoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThirdPartyCryoSpecified
        {
            get
            {
                return this.thirdPartyCryoFieldSpecified;
            }
            set
            {
                this.thirdPartyCryoFieldSpecified = value;
            }
        }
    }
}
