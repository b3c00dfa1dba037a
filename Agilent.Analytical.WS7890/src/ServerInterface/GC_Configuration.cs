using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Agilent.Analytical.WS7890.ServerInterface
{
    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class CounterEnable
    {
        private uint idField;
        private bool enabledField;

        [XmlAttribute]
        public uint ID
        {
            get { return idField; }
            set { idField = value; }
        }

        [XmlAttribute]
        public bool Enabled
        {
            get { return enabledField; }
            set { enabledField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class GC_Configuration
    {
        private GC_ConfigurationFixed fixedField;
        private VariableConfiguration variableField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixed Fixed
        {
            get { return fixedField; }
            set { fixedField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public VariableConfiguration Variable
        {
            get { return variableField; }
            set { variableField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class GC_ConfigurationFixed
    {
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

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public FirmwareRevisionInfo FWRevision
        {
            get { return fWRevisionField; }
            set { fWRevisionField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ALSInfo ALS
        {
            get { return aLSField; }
            set { aLSField = value; }
        }

        [XmlElement("Inlet", Form = XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedInlet[] Inlet
        {
            get { return inletField; }
            set { inletField = value; }
        }

        [XmlElement("Detector", Form = XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedDetector[] Detector
        {
            get { return detectorField; }
            set { detectorField = value; }
        }

        [XmlElement("APC", Form = XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo[] APC
        {
            get { return aPCField; }
            set { aPCField = value; }
        }

        [XmlElement("PCM", Form = XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedPCM[] PCM
        {
            get { return pCMField; }
            set { pCMField = value; }
        }

        [XmlElement("PSDEPC", Form = XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo[] PSDEPC
        {
            get { return pSDEPCField; }
            set { pSDEPCField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo HeliumConservationModule
        {
            get { return heliumConservationModuleField; }
            set { heliumConservationModuleField = value; }
        }

        [XmlElement("Valve", Form = XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedValve[] Valve
        {
            get { return valveField; }
            set { valveField = value; }
        }

        [XmlElement("AuxHeater", Form = XmlSchemaForm.Unqualified)]
        public HeaterFixedInfo[] AuxHeater
        {
            get { return auxHeaterField; }
            set { auxHeaterField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo GCxGCValve
        {
            get { return gCxGCValveField; }
            set { gCxGCValveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedValveBox ValveBox
        {
            get { return valveBoxField; }
            set { valveBoxField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GC_ConfigurationFixedCryoFocus CryoFocus
        {
            get { return cryoFocusField; }
            set { cryoFocusField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo QQQ
        {
            get { return qQQField; }
            set { qQQField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public MSSInfo MSS
        {
            get { return mSSField; }
            set { mSSField = value; }
        }

        [XmlElement("AvailableSignals", Form = XmlSchemaForm.Unqualified)]
        public SignalSourceInfo[] AvailableSignals
        {
            get { return availableSignalsField; }
            set { availableSignalsField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public AqmMSDConfiguration MSD
        {
            get { return mSDField; }
            set { mSDField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public FixedOvenInfo Oven
        {
            get { return ovenField; }
            set { ovenField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GasifierFixedConfiguration Gasifier
        {
            get { return gasifierField; }
            set { gasifierField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public HeadspaceFixedConfiguration Headspace
        {
            get { return headspaceField; }
            set { headspaceField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public SelectorFixedConfiguration Selector
        {
            get { return selectorField; }
            set { selectorField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PoP_DeviceInfo NVCC
        {
            get { return nVCCField; }
            set { nVCCField = value; }
        }

        [XmlAttribute]
        public CryoTypeID CryoType
        {
            get { return cryoTypeField; }
            set { cryoTypeField = value; }
        }

        [XmlAttribute]
        public bool BaxterConfigured
        {
            get { return baxterConfiguredField; }
            set { baxterConfiguredField = value; }
        }

        [XmlIgnore]
        public bool BaxterConfiguredSpecified
        {
            get { return baxterConfiguredFieldSpecified; }
            set { baxterConfiguredFieldSpecified = value; }
        }

        [XmlAttribute]
        public bool HydrogenSensorPresent
        {
            get { return hydrogenSensorPresentField; }
            set { hydrogenSensorPresentField = value; }
        }

        [XmlIgnore]
        public bool HydrogenSensorPresentSpecified
        {
            get { return hydrogenSensorPresentFieldSpecified; }
            set { hydrogenSensorPresentFieldSpecified = value; }
        }

        [XmlAttribute]
        public DeviceTypeID HydrogenSensorType
        {
            get { return hydrogenSensorTypeField; }
            set { hydrogenSensorTypeField = value; }
        }

        [XmlIgnore]
        public bool HydrogenSensorTypeSpecified
        {
            get { return hydrogenSensorTypeFieldSpecified; }
            set { hydrogenSensorTypeFieldSpecified = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class FirmwareRevisionInfo
    {
        private string bootLoaderField;
        private string manufacturingField;
        private string gCApplicationField;
        private string fPGAField;
        private string fontField;

        [XmlAttribute]
        public string BootLoader
        {
            get { return bootLoaderField; }
            set { bootLoaderField = value; }
        }

        [XmlAttribute]
        public string Manufacturing
        {
            get { return manufacturingField; }
            set { manufacturingField = value; }
        }

        [XmlAttribute]
        public string GCApplication
        {
            get { return gCApplicationField; }
            set { gCApplicationField = value; }
        }

        [XmlAttribute]
        public string FPGA
        {
            get { return fPGAField; }
            set { fPGAField = value; }
        }

        [XmlAttribute]
        public string Font
        {
            get { return fontField; }
            set { fontField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSInfo
    {
        private ALSControllerInfo controllerField;
        private ALSInjectorInfo frontInjectorField;
        private ALSInjectorInfo backInjectorField;
        private ALSTrayInfo trayField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ALSControllerInfo Controller
        {
            get { return controllerField; }
            set { controllerField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ALSInjectorInfo FrontInjector
        {
            get { return frontInjectorField; }
            set { frontInjectorField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ALSInjectorInfo BackInjector
        {
            get { return backInjectorField; }
            set { backInjectorField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ALSTrayInfo Tray
        {
            get { return trayField; }
            set { trayField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSControllerInfo
    {
        private string modelField;
        private string firmwareRevField;
        private string manufacturingIDField;
        private bool presentField;

        [XmlAttribute]
        public string Model
        {
            get { return modelField; }
            set { modelField = value; }
        }

        [XmlAttribute]
        public string FirmwareRev
        {
            get { return firmwareRevField; }
            set { firmwareRevField = value; }
        }

        [XmlAttribute]
        public string ManufacturingID
        {
            get { return manufacturingIDField; }
            set { manufacturingIDField = value; }
        }

        [XmlAttribute]
        public bool Present
        {
            get { return presentField; }
            set { presentField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSInjectorInfo
    {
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

        [XmlElement("TurretInfo", Form = XmlSchemaForm.Unqualified)]
        public ALSTurretInfo[] TurretInfo
        {
            get { return turretInfoField; }
            set { turretInfoField = value; }
        }

        [XmlAttribute]
        public string Model
        {
            get { return modelField; }
            set { modelField = value; }
        }

        [XmlAttribute]
        public string FirmwareRev
        {
            get { return firmwareRevField; }
            set { firmwareRevField = value; }
        }

        [XmlAttribute]
        public string ManufacturingID
        {
            get { return manufacturingIDField; }
            set { manufacturingIDField = value; }
        }

        [XmlAttribute]
        public bool Present
        {
            get { return presentField; }
            set { presentField = value; }
        }

        [XmlAttribute]
        public bool Mounted
        {
            get { return mountedField; }
            set { mountedField = value; }
        }

        [XmlAttribute]
        public bool Aligned
        {
            get { return alignedField; }
            set { alignedField = value; }
        }

        [XmlAttribute]
        public bool DoorClosed
        {
            get { return doorClosedField; }
            set { doorClosedField = value; }
        }

        [XmlAttribute]
        public bool CompatibleWithTray
        {
            get { return compatibleWithTrayField; }
            set { compatibleWithTrayField = value; }
        }

        [XmlAttribute]
        public int TurretMaxSamples
        {
            get { return turretMaxSamplesField; }
            set { turretMaxSamplesField = value; }
        }

        [XmlAttribute]
        public NumberOfStops NumberOfSampleStops
        {
            get { return numberOfSampleStopsField; }
            set { numberOfSampleStopsField = value; }
        }

        [XmlAttribute]
        public double SyringeVolume
        {
            get { return syringeVolumeField; }
            set { syringeVolumeField = value; }
        }

        [XmlAttribute]
        public int SyringeCarriage
        {
            get { return syringeCarriageField; }
            set { syringeCarriageField = value; }
        }

        [XmlIgnore]
        public bool SyringeCarriageSpecified
        {
            get { return syringeCarriageFieldSpecified; }
            set { syringeCarriageFieldSpecified = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSTurretInfo
    {
        private int numberOfSamplesField;
        private TurretType turretTypeField;

        [XmlAttribute]
        public int NumberOfSamples
        {
            get { return numberOfSamplesField; }
            set { numberOfSamplesField = value; }
        }

        [XmlAttribute]
        public TurretType TurretType
        {
            get { return turretTypeField; }
            set { turretTypeField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class ALSTrayInfo
    {
        private string modelField;
        private string firmwareRevField;
        private string manufacturingIDField;
        private bool presentField;
        private int positionsField;
        private bool bCRPresentField;

        [XmlAttribute]
        public string Model
        {
            get { return modelField; }
            set { modelField = value; }
        }

        [XmlAttribute]
        public string FirmwareRev
        {
            get { return firmwareRevField; }
            set { firmwareRevField = value; }
        }

        [XmlAttribute]
        public string ManufacturingID
        {
            get { return manufacturingIDField; }
            set { manufacturingIDField = value; }
        }

        [XmlAttribute]
        public bool Present
        {
            get { return presentField; }
            set { presentField = value; }
        }

        [XmlAttribute]
        public int Positions
        {
            get { return positionsField; }
            set { positionsField = value; }
        }

        [XmlAttribute]
        public bool BCRPresent
        {
            get { return bCRPresentField; }
            set { bCRPresentField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class GC_ConfigurationFixedInlet : PoP_DeviceInfo
    {
        private HeaterFixedInfo heaterField;
        private double[] septum_dFdPsField;
        private double[] septum_F0sField;
        private bool cryoPresentField;
        private bool cappedField;
        private bool cappedFieldSpecified;
        private CryoValveTypeEnum cryoValveTypeField;
        private bool cryoValveTypeFieldSpecified;
        private string cPNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public HeaterFixedInfo Heater
        {
            get { return heaterField; }
            set { heaterField = value; }
        }

        [XmlElement("Septum_dFdPs", Form = XmlSchemaForm.Unqualified)]
        public double[] Septum_dFdPs
        {
            get { return septum_dFdPsField; }
            set { septum_dFdPsField = value; }
        }

        [XmlElement("Septum_F0s", Form = XmlSchemaForm.Unqualified)]
        public double[] Septum_F0s
        {
            get { return septum_F0sField; }
            set { septum_F0sField = value; }
        }

        [XmlAttribute]
        public bool CryoPresent
        {
            get { return cryoPresentField; }
            set { cryoPresentField = value; }
        }

        [XmlAttribute]
        public bool Capped
        {
            get { return cappedField; }
            set { cappedField = value; }
        }

        [XmlIgnore]
        public bool CappedSpecified
        {
            get { return cappedFieldSpecified; }
            set { cappedFieldSpecified = value; }
        }

        [XmlAttribute]
        public CryoValveTypeEnum CryoValveType
        {
            get { return cryoValveTypeField; }
            set { cryoValveTypeField = value; }
        }

        [XmlIgnore]
        public bool CryoValveTypeSpecified
        {
            get { return cryoValveTypeFieldSpecified; }
            set { cryoValveTypeFieldSpecified = value; }
        }

        [XmlAttribute]
        public string CPName
        {
            get { return cPNameField; }
            set { cPNameField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class HeaterFixedInfo
    {
        private bool configuredForGCField;
        private double powerField;
        private int positionField;
        private int cryoValveField;
        private bool cryoValveFieldSpecified;

        [XmlAttribute]
        public bool ConfiguredForGC
        {
            get { return configuredForGCField; }
            set { configuredForGCField = value; }
        }

        [XmlAttribute]
        public double Power
        {
            get { return powerField; }
            set { powerField = value; }
        }

        [XmlAttribute]
        public int Position
        {
            get { return positionField; }
            set { positionField = value; }
        }

        [XmlAttribute]
        public int CryoValve
        {
            get { return cryoValveField; }
            set { cryoValveField = value; }
        }

        [XmlIgnore]
        public bool CryoValveSpecified
        {
            get { return cryoValveFieldSpecified; }
            set { cryoValveFieldSpecified = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(GC_ConfigurationFixedInlet))]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class PoP_DeviceInfo
    {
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

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Table", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public FlowTableRow[] FlowLimitsTable
        {
            get { return flowLimitsTableField; }
            set { flowLimitsTableField = value; }
        }

        [XmlAttribute]
        public string ManufacturingID
        {
            get { return manufacturingIDField; }
            set { manufacturingIDField = value; }
        }

        [XmlAttribute]
        public uint ManufacturingDate
        {
            get { return manufacturingDateField; }
            set { manufacturingDateField = value; }
        }

        [XmlAttribute]
        public int Address
        {
            get { return addressField; }
            set { addressField = value; }
        }

        [XmlAttribute]
        public bool ConfiguredForGC
        {
            get { return configuredForGCField; }
            set { configuredForGCField = value; }
        }

        [XmlAttribute]
        public uint FWRevCode
        {
            get { return fWRevCodeField; }
            set { fWRevCodeField = value; }
        }

        [XmlAttribute]
        public uint EEPROMRevCode
        {
            get { return eEPROMRevCodeField; }
            set { eEPROMRevCodeField = value; }
        }

        [XmlAttribute]
        public DeviceTypeID TypeID
        {
            get { return typeIDField; }
            set { typeIDField = value; }
        }

        [XmlAttribute]
        public uint TypeFlags
        {
            get { return typeFlagsField; }
            set { typeFlagsField = value; }
        }

        [XmlIgnore]
        public bool TypeFlagsSpecified
        {
            get { return typeFlagsFieldSpecified; }
            set { typeFlagsFieldSpecified = value; }
        }

        [XmlAttribute]
        public uint PhysicalLocation
        {
            get { return physicalLocationField; }
            set { physicalLocationField = value; }
        }

        [XmlIgnore]
        public bool PhysicalLocationSpecified
        {
            get { return physicalLocationFieldSpecified; }
            set { physicalLocationFieldSpecified = value; }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.agilent.example/schemas/Analytical/Instrument/GC7890/2006/")]
    public class FlowTableRow
    {
        private uint channelField;
        private GasID gasField;
        private double maxFlowField;
        private double minFlowField;

        [XmlAttribute]
        public uint Channel
        {
            get { return channelField; }
            set { channelField = value; }
        }

        [XmlAttribute]
        public GasID Gas
        {
            get { return gasField; }
            set { gasField = value; }
        }

        [XmlAttribute]
        public double MaxFlow
        {
            get { return maxFlowField; }
            set { maxFlowField = value; }
        }

        [XmlAttribute]
        public double MinFlow
        {
            get { return minFlowField; }
            set { minFlowField = value; }
        }
    }
}
