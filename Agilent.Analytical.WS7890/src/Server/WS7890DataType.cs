using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace Agilent.Analytical.WS7890.Server
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CounterEnable {
        
        private uint idField;
        
        private bool enabledField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_Configuration {
        
        private GC_ConfigurationFixed fixedField;
        
        private VariableConfiguration variableField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixed Fixed {
            get {
                return this.fixedField;
            }
            set {
                this.fixedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VariableConfiguration Variable {
            get {
                return this.variableField;
            }
            set {
                this.variableField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_ConfigurationFixed {
        
        private FirmwareRevisionInfo fWRevisionField;
        
        private ALSInfo aLSField;
        
        private GC_ConfigurationFixedInlet[] inletField;
        
        private GC_ConfigurationFixedDetector[] detectorField;
        
        private PoP_DeviceInfo[] aPCField;
        
        private GC_ConfigurationFixedPCM[] pCMField;
        
        private PoP_DeviceInfo[] pSDEPCField;
        
        private PoP_DeviceInfo heliumConservationModuleField;
        
        private GC_ConfigurationFixedValve[] valveField;
        
        private HeaterFixedInfo[] auxHeaterField;
        
        private PoP_DeviceInfo gCxGCValveField;
        
        private GC_ConfigurationFixedValveBox valveBoxField;
        
        private GC_ConfigurationFixedCryoFocus cryoFocusField;
        
        private PoP_DeviceInfo qQQField;
        
        private MSSInfo mSSField;
        
        private SignalSourceInfo[] availableSignalsField;

        private AqmMSDConfiguration mSDField;

        private FixedOvenInfo ovenField;

        private GasifierFixedConfiguration gasifierField;

        private HeadspaceFixedConfiguration headspaceField;

        private SelectorFixedConfiguration selectorField;

        private PoP_DeviceInfo nVCCField;
        
        private CryoTypeID cryoTypeField;
        
        private bool baxterConfiguredField;
        
        private bool baxterConfiguredFieldSpecified;
        
        private bool hydrogenSensorPresentField;
        
        private bool hydrogenSensorPresentFieldSpecified;
        
        private DeviceTypeID hydrogenSensorTypeField;
        
        private bool hydrogenSensorTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirmwareRevisionInfo FWRevision {
            get {
                return this.fWRevisionField;
            }
            set {
                this.fWRevisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInfo ALS {
            get {
                return this.aLSField;
            }
            set {
                this.aLSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Inlet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedInlet[] Inlet {
            get {
                return this.inletField;
            }
            set {
                this.inletField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Detector", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedDetector[] Detector {
            get {
                return this.detectorField;
            }
            set {
                this.detectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("APC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo[] APC {
            get {
                return this.aPCField;
            }
            set {
                this.aPCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PCM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedPCM[] PCM {
            get {
                return this.pCMField;
            }
            set {
                this.pCMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PSDEPC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo[] PSDEPC {
            get {
                return this.pSDEPCField;
            }
            set {
                this.pSDEPCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo HeliumConservationModule {
            get {
                return this.heliumConservationModuleField;
            }
            set {
                this.heliumConservationModuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Valve", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedValve[] Valve {
            get {
                return this.valveField;
            }
            set {
                this.valveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AuxHeater", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeaterFixedInfo[] AuxHeater {
            get {
                return this.auxHeaterField;
            }
            set {
                this.auxHeaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo GCxGCValve {
            get {
                return this.gCxGCValveField;
            }
            set {
                this.gCxGCValveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedValveBox ValveBox {
            get {
                return this.valveBoxField;
            }
            set {
                this.valveBoxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedCryoFocus CryoFocus {
            get {
                return this.cryoFocusField;
            }
            set {
                this.cryoFocusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo QQQ {
            get {
                return this.qQQField;
            }
            set {
                this.qQQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSInfo MSS {
            get {
                return this.mSSField;
            }
            set {
                this.mSSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AvailableSignals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalSourceInfo[] AvailableSignals {
            get {
                return this.availableSignalsField;
            }
            set {
                this.availableSignalsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AqmMSDConfiguration MSD {
            get {
                return this.mSDField;
            }
            set {
                this.mSDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Oven", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixedOvenInfo Oven {
            get {
                return this.ovenField;
            }
            set {
                this.ovenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Gasifier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GasifierFixedConfiguration Gasifier {
            get {
                return this.gasifierField;
            }
            set {
                this.gasifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Headspace", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeadspaceFixedConfiguration Headspace {
            get {
                return this.headspaceField;
            }
            set {
                this.headspaceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Selector", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SelectorFixedConfiguration Selector {
            get {
                return this.selectorField;
            }
            set {
                this.selectorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo NVCC {
            get {
                return this.nVCCField;
            }
            set {
                this.nVCCField = value;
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
        public bool BaxterConfigured {
            get {
                return this.baxterConfiguredField;
            }
            set {
                this.baxterConfiguredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaxterConfiguredSpecified {
            get {
                return this.baxterConfiguredFieldSpecified;
            }
            set {
                this.baxterConfiguredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HydrogenSensorPresent {
            get {
                return this.hydrogenSensorPresentField;
            }
            set {
                this.hydrogenSensorPresentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HydrogenSensorPresentSpecified {
            get {
                return this.hydrogenSensorPresentFieldSpecified;
            }
            set {
                this.hydrogenSensorPresentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceTypeID HydrogenSensorType {
            get {
                return this.hydrogenSensorTypeField;
            }
            set {
                this.hydrogenSensorTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HydrogenSensorTypeSpecified {
            get {
                return this.hydrogenSensorTypeFieldSpecified;
            }
            set {
                this.hydrogenSensorTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class FirmwareRevisionInfo {
        
        private string bootLoaderField;
        
        private string manufacturingField;
        
        private string gCApplicationField;
        
        private string fPGAField;
        
        private string fontField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BootLoader {
            get {
                return this.bootLoaderField;
            }
            set {
                this.bootLoaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Manufacturing {
            get {
                return this.manufacturingField;
            }
            set {
                this.manufacturingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GCApplication {
            get {
                return this.gCApplicationField;
            }
            set {
                this.gCApplicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FPGA {
            get {
                return this.fPGAField;
            }
            set {
                this.fPGAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSInfo {
        
        private ALSControllerInfo controllerField;
        
        private ALSInjectorInfo frontInjectorField;
        
        private ALSInjectorInfo backInjectorField;
        
        private ALSTrayInfo trayField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSControllerInfo Controller {
            get {
                return this.controllerField;
            }
            set {
                this.controllerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectorInfo FrontInjector {
            get {
                return this.frontInjectorField;
            }
            set {
                this.frontInjectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectorInfo BackInjector {
            get {
                return this.backInjectorField;
            }
            set {
                this.backInjectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSTrayInfo Tray {
            get {
                return this.trayField;
            }
            set {
                this.trayField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSControllerInfo {
        
        private string modelField;
        
        private string firmwareRevField;
        
        private string manufacturingIDField;
        
        private bool presentField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Present {
            get {
                return this.presentField;
            }
            set {
                this.presentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSInjectorInfo {
        
        private ALSTurretInfo[] turretInfoField;
        
        private string modelField;
        
        private string firmwareRevField;
        
        private string manufacturingIDField;
        
        private bool presentField;
        
        private bool mountedField;
        
        private bool alignedField;
        
        private bool doorClosedField;
        
        private bool compatibleWithTrayField;
        
        private int turretMaxSamplesField;
        
        private NumberOfStops numberOfSampleStopsField;
        
        private double syringeVolumeField;
        
        private int syringeCarriageField;
        
        private bool syringeCarriageFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("TurretInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSTurretInfo[] TurretInfo {
            get {
                return this.turretInfoField;
            }
            set {
                this.turretInfoField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Present {
            get {
                return this.presentField;
            }
            set {
                this.presentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Mounted {
            get {
                return this.mountedField;
            }
            set {
                this.mountedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Aligned {
            get {
                return this.alignedField;
            }
            set {
                this.alignedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DoorClosed {
            get {
                return this.doorClosedField;
            }
            set {
                this.doorClosedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CompatibleWithTray {
            get {
                return this.compatibleWithTrayField;
            }
            set {
                this.compatibleWithTrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TurretMaxSamples {
            get {
                return this.turretMaxSamplesField;
            }
            set {
                this.turretMaxSamplesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NumberOfStops NumberOfSampleStops {
            get {
                return this.numberOfSampleStopsField;
            }
            set {
                this.numberOfSampleStopsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SyringeVolume {
            get {
                return this.syringeVolumeField;
            }
            set {
                this.syringeVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SyringeCarriage {
            get {
                return this.syringeCarriageField;
            }
            set {
                this.syringeCarriageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SyringeCarriageSpecified {
            get {
                return this.syringeCarriageFieldSpecified;
            }
            set {
                this.syringeCarriageFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSTurretInfo {
        
        private int numberOfSamplesField;
        
        private TurretType turretTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfSamples {
            get {
                return this.numberOfSamplesField;
            }
            set {
                this.numberOfSamplesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TurretType TurretType {
            get {
                return this.turretTypeField;
            }
            set {
                this.turretTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSTrayInfo {
        
        private string modelField;
        
        private string firmwareRevField;
        
        private string manufacturingIDField;
        
        private bool presentField;
        
        private int positionsField;
        
        private bool bCRPresentField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Present {
            get {
                return this.presentField;
            }
            set {
                this.presentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Positions {
            get {
                return this.positionsField;
            }
            set {
                this.positionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BCRPresent {
            get {
                return this.bCRPresentField;
            }
            set {
                this.bCRPresentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GC_ConfigurationFixedInlet))]
    public partial class PoP_DeviceInfo {
        
        private FlowTableRow[] flowLimitsTableField;
        
        private string manufacturingIDField;
        
        private uint manufacturingDateField;
        
        private int addressField;
        
        private bool configuredForGCField;
        
        private uint fWRevCodeField;
        
        private uint eEPROMRevCodeField;
        
        private DeviceTypeID typeIDField;
        
        private uint typeFlagsField;
        
        private bool typeFlagsFieldSpecified;
        
        private uint physicalLocationField;
        
        private bool physicalLocationFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Table", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public FlowTableRow[] FlowLimitsTable {
            get {
                return this.flowLimitsTableField;
            }
            set {
                this.flowLimitsTableField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ManufacturingDate {
            get {
                return this.manufacturingDateField;
            }
            set {
                this.manufacturingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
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
        public uint FWRevCode {
            get {
                return this.fWRevCodeField;
            }
            set {
                this.fWRevCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint EEPROMRevCode {
            get {
                return this.eEPROMRevCodeField;
            }
            set {
                this.eEPROMRevCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceTypeID TypeID {
            get {
                return this.typeIDField;
            }
            set {
                this.typeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TypeFlags {
            get {
                return this.typeFlagsField;
            }
            set {
                this.typeFlagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeFlagsSpecified {
            get {
                return this.typeFlagsFieldSpecified;
            }
            set {
                this.typeFlagsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint PhysicalLocation {
            get {
                return this.physicalLocationField;
            }
            set {
                this.physicalLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhysicalLocationSpecified {
            get {
                return this.physicalLocationFieldSpecified;
            }
            set {
                this.physicalLocationFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class FlowTableRow {
        
        private uint channelField;
        
        private GasID gasField;
        
        private double maxFlowField;
        
        private double minFlowField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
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
        public double MaxFlow {
            get {
                return this.maxFlowField;
            }
            set {
                this.maxFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MinFlow {
            get {
                return this.minFlowField;
            }
            set {
                this.minFlowField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_ConfigurationFixedInlet : PoP_DeviceInfo {
        
        private HeaterFixedInfo heaterField;
        
        private double[] septum_dFdPsField;
        
        private double[] septum_F0sField;
        
        private bool cryoPresentField;
        
        private bool cappedField;
        
        private bool cappedFieldSpecified;
        
        private CryoValveTypeEnum cryoValveTypeField;
        
        private bool cryoValveTypeFieldSpecified;
        
        private string cPNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeaterFixedInfo Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Septum_dFdPs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double[] Septum_dFdPs {
            get {
                return this.septum_dFdPsField;
            }
            set {
                this.septum_dFdPsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Septum_F0s", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double[] Septum_F0s {
            get {
                return this.septum_F0sField;
            }
            set {
                this.septum_F0sField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CryoPresent {
            get {
                return this.cryoPresentField;
            }
            set {
                this.cryoPresentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Capped {
            get {
                return this.cappedField;
            }
            set {
                this.cappedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CappedSpecified {
            get {
                return this.cappedFieldSpecified;
            }
            set {
                this.cappedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CryoValveTypeEnum CryoValveType {
            get {
                return this.cryoValveTypeField;
            }
            set {
                this.cryoValveTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CryoValveTypeSpecified {
            get {
                return this.cryoValveTypeFieldSpecified;
            }
            set {
                this.cryoValveTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CPName {
            get {
                return this.cPNameField;
            }
            set {
                this.cPNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeaterFixedInfo {
        
        private bool configuredForGCField;
        
        private double powerField;
        
        private int positionField;
        
        private int cryoValveField;
        
        private bool cryoValveFieldSpecified;
        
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
        public double Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int CryoValve {
            get {
                return this.cryoValveField;
            }
            set {
                this.cryoValveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CryoValveSpecified {
            get {
                return this.cryoValveFieldSpecified;
            }
            set {
                this.cryoValveFieldSpecified = value;
            }
        }
    }
}
