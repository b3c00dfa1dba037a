namespace Agilent.Analytical.WS7890.ServerInterface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GC_ConfigurationFixedDetector {
        
        private PoP_DeviceInfo[] signalField;
        
        private PoP_DeviceInfo ePCField;

        private HeaterFixedInfo[] heaterField;

        private string[] cPNamesField;
        
        [System.Xml.Serialization.XmlElementAttribute("Signal", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo[] Signal {
            get {
                return this.signalField;
            }
            set {
                this.signalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo EPC {
            get {
                return this.ePCField;
            }
            set {
                this.ePCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Heater", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeaterFixedInfo[] Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CPNames", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] CPNames {
            get {
                return this.cPNamesField;
            }
            set {
                this.cPNamesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GC_ConfigurationFixedPCM {
        
        private PoP_DeviceInfo ePCField;
        
        private HeaterFixedInfo heaterField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo EPC {
            get {
                return this.ePCField;
            }
            set {
                this.ePCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeaterFixedInfo Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GC_ConfigurationFixedValve {
        
        private bool configuredForGCField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConfiguredForGC {
            get {
                return this.configuredForGCField;
            }
            set {
                this.configuredForGCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GC_ConfigurationFixedValveBox {
        
        private HeaterFixedInfo[] heaterField;
        
        private bool configuredForGCField;
        
        private double maxTempField;
        
        private bool maxTempFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Heater", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeaterFixedInfo[] Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConfiguredForGC {
            get {
                return this.configuredForGCField;
            }
            set {
                this.configuredForGCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxTemp {
            get {
                return this.maxTempField;
            }
            set {
                this.maxTempField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTempSpecified {
            get {
                return this.maxTempFieldSpecified;
            }
            set {
                this.maxTempFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GC_ConfigurationFixedCryoFocus {
        
        private bool configuredForGCField;
        
        private int valveField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConfiguredForGC {
            get {
                return this.configuredForGCField;
            }
            set {
                this.configuredForGCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Valve {
            get {
                return this.valveField;
            }
            set {
                this.valveField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MSSInfo {
        
        private string modelField;
        
        private string firmwareRevField;
        
        private string manufacturingIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirmwareRev {
            get {
                return this.firmwareRevField;
            }
            set {
                this.firmwareRevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ManufacturingID {
            get {
                return this.manufacturingIDField;
            }
            set {
                this.manufacturingIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AqmMSDConfiguration {
        
        private bool configuredForGCField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConfiguredForGC {
            get {
                return this.configuredForGCField;
            }
            set {
                this.configuredForGCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FixedOvenInfo {
        
        private string heaterHardwareTypeField;
        
        private string actuatorHardwareTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaterHardwareType {
            get {
                return this.heaterHardwareTypeField;
            }
            set {
                this.heaterHardwareTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActuatorHardwareType {
            get {
                return this.actuatorHardwareTypeField;
            }
            set {
                this.actuatorHardwareTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GasifierFixedConfiguration {
        
        private bool configuredForGCField;
        
        private string serialNumberField;
        
        private string fWVersionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConfiguredForGC {
            get {
                return this.configuredForGCField;
            }
            set {
                this.configuredForGCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FWVersion {
            get {
                return this.fWVersionField;
            }
            set {
                this.fWVersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HeadspaceFixedConfiguration {
        
        private HeadspaceType typeField;
        
        private string modelField;
        
        private string serialNumberField;
        
        private string fWRevField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HeadspaceType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FWRev {
            get {
                return this.fWRevField;
            }
            set {
                this.fWRevField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SelectorFixedConfiguration {
        
        private bool configuredForGCField;
        
        private string serialNumberField;
        
        private string fWVersionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConfiguredForGC {
            get {
                return this.configuredForGCField;
            }
            set {
                this.configuredForGCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FWVersion {
            get {
                return this.fWVersionField;
            }
            set {
                this.fWVersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VariableConfiguration {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("Inlet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_InletInfo[] Inlet {
            get {
                return this.inletField;
            }
            set {
                this.inletField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Detector", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationDetector[] Detector {
            get {
                return this.detectorField;
            }
            set {
                this.detectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Column", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_ColumnInfo[] Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OvenInfo Oven {
            get {
                return this.ovenField;
            }
            set {
                this.ovenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("APC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APCInfoType[] APC {
            get {
                return this.aPCField;
            }
            set {
                this.aPCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PCM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_PCMInfo[] PCM {
            get {
                return this.pCMField;
            }
            set {
                this.pCMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Valve", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationValve[] Valve {
            get {
                return this.valveField;
            }
            set {
                this.valveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AuxHeater", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeaterVariableInfo[] AuxHeater {
            get {
                return this.auxHeaterField;
            }
            set {
                this.auxHeaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSVariableInfo ALS {
            get {
                return this.aLSField;
            }
            set {
                this.aLSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CounterInfo[] Counter {
            get {
                return this.counterField;
            }
            set {
                this.counterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationQQQ QQQ {
            get {
                return this.qQQField;
            }
            set {
                this.qQQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationMSS MSS {
            get {
                return this.mSSField;
            }
            set {
                this.mSSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Trap", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TrapConfig[] Trap {
            get {
                return this.trapField;
            }
            set {
                this.trapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Bus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BusConfig[] Bus {
            get {
                return this.busField;
            }
            set {
                this.busField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PSDEPC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfigurationPSDEPC[] PSDEPC {
            get {
                return this.pSDEPCField;
            }
            set {
                this.pSDEPCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GasifierVariableConfiguration Gasifier {
            get {
                return this.gasifierField;
            }
            set {
                this.gasifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SelectorVariableConfiguration Selector {
            get {
                return this.selectorField;
            }
            set {
                this.selectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeConsVariableConfiguration HeliumConservationModule {
            get {
                return this.heliumConservationModuleField;
            }
            set {
                this.heliumConservationModuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HydrogenSensorVariableConfiguration HydrogenSensor {
            get {
                return this.hydrogenSensorField;
            }
            set {
                this.hydrogenSensorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CFTDevice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CFTDeviceVariableConfig[] CFTDevice {
            get {
                return this.cFTDeviceField;
            }
            set {
                this.cFTDeviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NVCCVariableConfiguration NVCC {
            get {
                return this.nVCCField;
            }
            set {
                this.nVCCField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PressureUnitsEnum PressureUnits {
            get {
                return this.pressureUnitsField;
            }
            set {
                this.pressureUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoPrepRunEnabled {
            get {
                return this.autoPrepRunEnabledField;
            }
            set {
                this.autoPrepRunEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ColumnOutletPressure {
            get {
                return this.columnOutletPressureField;
            }
            set {
                this.columnOutletPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColumnOutletPressureSpecified {
            get {
                return this.columnOutletPressureFieldSpecified;
            }
            set {
                this.columnOutletPressureFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CDSProxyURL {
            get {
                return this.cDSProxyURLField;
            }
            set {
                this.cDSProxyURLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CryoTypeID ThirdPartyCryo {
            get {
                return this.thirdPartyCryoField;
            }
            set {
                this.thirdPartyCryoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThirdPartyCryoSpecified {
            get {
                return this.thirdPartyCryoFieldSpecified;
            }
            set {
                this.thirdPartyCryoFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GC_InletInfo {
        
        private GasID gasField;
        
        private CryoTypeID cryoTypeField;
        
        private int flowSensorAutoCalField;
        
        private int septumPurgeRegulaterAutoCalField;
        
        private double highTemperatureMMIOffsetField;
        
        private bool highTemperatureMMIOffsetFieldSpecified;
        
        private OnOffState heConsControlledField;
        
        private bool heConsControlledFieldSpecified;
        
        private InletSamplerEnum samplerField;
        
        private bool samplerFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID Gas {
            get {
                return this.gasField;
            }
            set {
                this.gasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CryoTypeID CryoType {
            get {
                return this.cryoTypeField;
            }
            set {
                this.cryoTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FlowSensorAutoCal {
            get {
                return this.flowSensorAutoCalField;
            }
            set {
                this.flowSensorAutoCalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SeptumPurgeRegulaterAutoCal {
            get {
                return this.septumPurgeRegulaterAutoCalField;
            }
            set {
                this.septumPurgeRegulaterAutoCalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double HighTemperatureMMIOffset {
            get {
                return this.highTemperatureMMIOffsetField;
            }
            set {
                this.highTemperatureMMIOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HighTemperatureMMIOffsetSpecified {
            get {
                return this.highTemperatureMMIOffsetFieldSpecified;
            }
            set {
                this.highTemperatureMMIOffsetFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState HeConsControlled {
            get {
                return this.heConsControlledField;
            }
            set {
                this.heConsControlledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeConsControlledSpecified {
            get {
                return this.heConsControlledFieldSpecified;
            }
            set {
                this.heConsControlledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InletSamplerEnum Sampler {
            get {
                return this.samplerField;
            }
            set {
                this.samplerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SamplerSpecified {
            get {
                return this.samplerFieldSpecified;
            }
            set {
                this.samplerFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VariableConfigurationDetector {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("FPDFilters", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FPDFilterType[] FPDFilters {
            get {
                return this.fPDFiltersField;
            }
            set {
                this.fPDFiltersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LitOffset {
            get {
                return this.litOffsetField;
            }
            set {
                this.litOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID FuelGas {
            get {
                return this.fuelGasField;
            }
            set {
                this.fuelGasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID UtilityGas {
            get {
                return this.utilityGasField;
            }
            set {
                this.utilityGasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID MakeupGas {
            get {
                return this.makeupGasField;
            }
            set {
                this.makeupGasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GasID Gas4 {
            get {
                return this.gas4Field;
            }
            set {
                this.gas4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Gas4Specified {
            get {
                return this.gas4FieldSpecified;
            }
            set {
                this.gas4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BeadVoltage {
            get {
                return this.beadVoltageField;
            }
            set {
                this.beadVoltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BlosBead {
            get {
                return this.blosBeadField;
            }
            set {
                this.blosBeadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlosBeadSpecified {
            get {
                return this.blosBeadFieldSpecified;
            }
            set {
                this.blosBeadFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxBeadVoltage {
            get {
                return this.maxBeadVoltageField;
            }
            set {
                this.maxBeadVoltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxBeadVoltageSpecified {
            get {
                return this.maxBeadVoltageFieldSpecified;
            }
            set {
                this.maxBeadVoltageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DryBead {
            get {
                return this.dryBeadField;
            }
            set {
                this.dryBeadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DryBeadSpecified {
            get {
                return this.dryBeadFieldSpecified;
            }
            set {
                this.dryBeadFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectrometerOnly {
            get {
                return this.electrometerOnlyField;
            }
            set {
                this.electrometerOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoAdjust {
            get {
                return this.autoAdjustField;
            }
            set {
                this.autoAdjustField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoAdjustSpecified {
            get {
                return this.autoAdjustFieldSpecified;
            }
            set {
                this.autoAdjustFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState HeConsControlled {
            get {
                return this.heConsControlledField;
            }
            set {
                this.heConsControlledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeConsControlledSpecified {
            get {
                return this.heConsControlledFieldSpecified;
            }
            set {
                this.heConsControlledFieldSpecified = value;
            }
        }
    }
}
