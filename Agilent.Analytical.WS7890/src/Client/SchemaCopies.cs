// Schema types that the generated files of another folder hold and this folder lacks:
// this namespace's own copies, as the proxy generator makes them.

namespace Agilent.Analytical.WS7890.Client {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    // from Server/ALSControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSControl {

        private ALSInjectorControl frontInjectorField;

        private ALSInjectorControl backInjectorField;

        private ALSTrayControl trayField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectorControl FrontInjector {
            get {
                return this.frontInjectorField;
            }
            set {
                this.frontInjectorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectorControl BackInjector {
            get {
                return this.backInjectorField;
            }
            set {
                this.backInjectorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSTrayControl Tray {
            get {
                return this.trayField;
            }
            set {
                this.trayField = value;
            }
        }
    }

    // from Server/ALSInjectorControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSInjectorControl {

        private WashControl preWashAField;

        private WashControl preWashBField;

        private SampleWashControl sampleWashField;

        private PumpControl samplePumpsField;

        private DrawControl[] sampleField;

        private InjectionControl injectionField;

        private WashControl postWashAField;

        private WashControl postWashBField;

        private OnOffState fanField;

        private ALSInjModeEnum injmodeField;

        private bool injmodeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WashControl PreWashA {
            get {
                return this.preWashAField;
            }
            set {
                this.preWashAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WashControl PreWashB {
            get {
                return this.preWashBField;
            }
            set {
                this.preWashBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SampleWashControl SampleWash {
            get {
                return this.sampleWashField;
            }
            set {
                this.sampleWashField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PumpControl SamplePumps {
            get {
                return this.samplePumpsField;
            }
            set {
                this.samplePumpsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Sample", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DrawControl[] Sample {
            get {
                return this.sampleField;
            }
            set {
                this.sampleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InjectionControl Injection {
            get {
                return this.injectionField;
            }
            set {
                this.injectionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WashControl PostWashA {
            get {
                return this.postWashAField;
            }
            set {
                this.postWashAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WashControl PostWashB {
            get {
                return this.postWashBField;
            }
            set {
                this.postWashBField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Fan {
            get {
                return this.fanField;
            }
            set {
                this.fanField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALSInjModeEnum injmode {
            get {
                return this.injmodeField;
            }
            set {
                this.injmodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool injmodeSpecified {
            get {
                return this.injmodeFieldSpecified;
            }
            set {
                this.injmodeFieldSpecified = value;
            }
        }
    }

    // from Server/ALSSampleBCRHeatingControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSSampleBCRHeatingControl {

        private uint durationField;

        private double setptField;

        private bool enableField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Setpt {
            get {
                return this.setptField;
            }
            set {
                this.setptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
    }

    // from Server/ALSSampleMixingControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSSampleMixingControl {

        private bool enableField;

        private bool enableFieldSpecified;

        private int speedField;

        private bool speedFieldSpecified;

        private int cyclesField;

        private bool cyclesFieldSpecified;

        private MixingIntensity intensityField;

        private uint timeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableSpecified {
            get {
                return this.enableFieldSpecified;
            }
            set {
                this.enableFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedSpecified {
            get {
                return this.speedFieldSpecified;
            }
            set {
                this.speedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Cycles {
            get {
                return this.cyclesField;
            }
            set {
                this.cyclesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CyclesSpecified {
            get {
                return this.cyclesFieldSpecified;
            }
            set {
                this.cyclesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MixingIntensity Intensity {
            get {
                return this.intensityField;
            }
            set {
                this.intensityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }

    // from Server/ALSTrayControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSTrayControl {

        private ALSSampleMixingControl mixingField;

        private ALSSampleBCRHeatingControl bCRHeatingField;

        private double temperatureField;

        private bool temperatureFieldSpecified;

        private bool useBarcodeReaderField;

        private bool useBarcodeReaderFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSSampleMixingControl Mixing {
            get {
                return this.mixingField;
            }
            set {
                this.mixingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSSampleBCRHeatingControl BCRHeating {
            get {
                return this.bCRHeatingField;
            }
            set {
                this.bCRHeatingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified {
            get {
                return this.temperatureFieldSpecified;
            }
            set {
                this.temperatureFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseBarcodeReader {
            get {
                return this.useBarcodeReaderField;
            }
            set {
                this.useBarcodeReaderField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseBarcodeReaderSpecified {
            get {
                return this.useBarcodeReaderFieldSpecified;
            }
            set {
                this.useBarcodeReaderFieldSpecified = value;
            }
        }
    }

    // from Server/StatusQQQ.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class APCStatus {

        private PneumaticState stateField;

        private double actualField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Actual {
            get {
                return this.actualField;
            }
            set {
                this.actualField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceHeaterStatus {

        private double temperatureField;

        private int dutyCycleField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DutyCycle {
            get {
                return this.dutyCycleField;
            }
            set {
                this.dutyCycleField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceStatus {

        private object itemField;

        private ItemChoiceType itemElementNameField;

        private DeviceTypeID deviceTypeField;

        private bool isOverCurrentField;

        private bool isPoweredField;

        private bool isResponsiveField;

        private double electrometerTemperatureField;

        [System.Xml.Serialization.XmlElementAttribute(typeof(ECDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="ECD")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(FIDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="FID")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(FPDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="FPD")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(NPDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="NPD")]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TCDDeviceStatus), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName="TCD")]
        [System.Xml.Serialization.XmlElementAttribute("Unknown", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceTypeID DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsOverCurrent {
            get {
                return this.isOverCurrentField;
            }
            set {
                this.isOverCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPowered {
            get {
                return this.isPoweredField;
            }
            set {
                this.isPoweredField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsResponsive {
            get {
                return this.isResponsiveField;
            }
            set {
                this.isResponsiveField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ElectrometerTemperature {
            get {
                return this.electrometerTemperatureField;
            }
            set {
                this.electrometerTemperatureField = value;
            }
        }
    }

    // from Server/DrawControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DrawControl {

        private int volumeField;

        private int drawSpeedField;

        private int viscosityDelayField;

        private int depthOffsetField;

        private int airgapField;

        private bool airgapFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DrawSpeed {
            get {
                return this.drawSpeedField;
            }
            set {
                this.drawSpeedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ViscosityDelay {
            get {
                return this.viscosityDelayField;
            }
            set {
                this.viscosityDelayField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DepthOffset {
            get {
                return this.depthOffsetField;
            }
            set {
                this.depthOffsetField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Airgap {
            get {
                return this.airgapField;
            }
            set {
                this.airgapField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirgapSpecified {
            get {
                return this.airgapFieldSpecified;
            }
            set {
                this.airgapFieldSpecified = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ECDDeviceStatus {

        private OnOffState pulseField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Pulse {
            get {
                return this.pulseField;
            }
            set {
                this.pulseField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FIDDeviceStatus {

        private double polarizingVoltageField;

        private OnOffState flameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PolarizingVoltage {
            get {
                return this.polarizingVoltageField;
            }
            set {
                this.polarizingVoltageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Flame {
            get {
                return this.flameField;
            }
            set {
                this.flameField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FPDDeviceStatus {

        private double photomultiplierHighVoltageField;

        private OnOffState flameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PhotomultiplierHighVoltage {
            get {
                return this.photomultiplierHighVoltageField;
            }
            set {
                this.photomultiplierHighVoltageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState Flame {
            get {
                return this.flameField;
            }
            set {
                this.flameField = value;
            }
        }
    }

    // from Server/InjectionControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class InjectionControl {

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

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NPDDeviceBeadStatus {

        private double voltageField;

        private bool voltageFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoltageSpecified {
            get {
                return this.voltageFieldSpecified;
            }
            set {
                this.voltageFieldSpecified = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NPDDeviceStatus {

        private NPDDeviceBeadStatus beadField;

        private double beadVoltageField;

        private bool beadVoltageFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NPDDeviceBeadStatus Bead {
            get {
                return this.beadField;
            }
            set {
                this.beadField = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeadVoltageSpecified {
            get {
                return this.beadVoltageFieldSpecified;
            }
            set {
                this.beadVoltageFieldSpecified = value;
            }
        }
    }

    // from Server/PeakDefinition.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakDefinition {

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

    // from Server/PeakEvaluationIntegrationSettings.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationIntegrationSettings {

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

    // from Server/PeakEvaluationIntegrationTimedEvents.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationIntegrationTimedEvents {

        private TimedIntegrationEventEnum eventField;

        private double timeField;

        private double valDoubleField;

        private bool valBoolField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimedIntegrationEventEnum Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ValDouble {
            get {
                return this.valDoubleField;
            }
            set {
                this.valDoubleField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ValBool {
            get {
                return this.valBoolField;
            }
            set {
                this.valBoolField = value;
            }
        }
    }

    // from Server/PeakEvaluationReferenceChromatogram.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationReferenceChromatogram {

        private string idField;

        private int versionField;

        private ulong timestampField;

        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    // from Server/PeakEvaluationSignalWarning.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationSignalWarning {

        private bool enableField;

        private int percentageLimitField;

        private PeakEvaluationSignalWarningSource sourceField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PercentageLimit {
            get {
                return this.percentageLimitField;
            }
            set {
                this.percentageLimitField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PeakEvaluationSignalWarningSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPDiscoveredDevices {

        private PoPDiscoveredDevicesModules[] modulesField;

        private PoPDiscoveredDevicesHeater[] heaterField;

        private ValveState[] valveField;

        private CryoTypeID cryoValveField;

        private ValveState[] inletCryoValveField;

        [System.Xml.Serialization.XmlElementAttribute("Modules", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPDiscoveredDevicesModules[] Modules {
            get {
                return this.modulesField;
            }
            set {
                this.modulesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Heater", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPDiscoveredDevicesHeater[] Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Valve", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveState[] Valve {
            get {
                return this.valveField;
            }
            set {
                this.valveField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CryoTypeID CryoValve {
            get {
                return this.cryoValveField;
            }
            set {
                this.cryoValveField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("InletCryoValve", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValveState[] InletCryoValve {
            get {
                return this.inletCryoValveField;
            }
            set {
                this.inletCryoValveField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPDiscoveredDevicesHeater {

        private double powerField;

        private bool sensorPresentField;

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
        public bool SensorPresent {
            get {
                return this.sensorPresentField;
            }
            set {
                this.sensorPresentField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPDiscoveredDevicesModules {

        private PoPDeviceStatus deviceStatusField;

        private string manufacturingIdField;

        private int manufacturingDateField;

        private int revCodeField;

        private DeviceTypeID typeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PoPDeviceStatus DeviceStatus {
            get {
                return this.deviceStatusField;
            }
            set {
                this.deviceStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ManufacturingId {
            get {
                return this.manufacturingIdField;
            }
            set {
                this.manufacturingIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ManufacturingDate {
            get {
                return this.manufacturingDateField;
            }
            set {
                this.manufacturingDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RevCode {
            get {
                return this.revCodeField;
            }
            set {
                this.revCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeviceTypeID Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPStatus {

        private DeviceStatus[] moduleField;

        private DeviceHeaterStatus[] heaterField;

        private DeviceHeaterStatus ovenField;

        private PoPStatusSelfTestResults selfTestResultsField;

        private System.DateTime timeStampField;

        private string lastKeyField;

        private double pneumatic24VSupplyField;

        private double minus24VSupplyField;

        private int percentOfNominalLineVoltageField;

        private double percentOfNominalPrimaryVoltageField;

        private double totalValveCurrentField;

        private double logicBoardCurrentField;

        private double speedOfRotationField;

        private DirectionOfRotation ovenFanDirectionField;

        private DoorState doorStateField;

        private OnOffState ovenTriacStateField;

        private OnOffState ovenContactorStateField;

        private double ovenFanDriveField;

        private string heaterCableTestResultField;

        private string sensorCableTestResultField;

        private int lastKeyPressField;

        private bool lastKeyPressFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Module", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceStatus[] Module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Heater", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceHeaterStatus[] Heater {
            get {
                return this.heaterField;
            }
            set {
                this.heaterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeviceHeaterStatus Oven {
            get {
                return this.ovenField;
            }
            set {
                this.ovenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPStatusSelfTestResults SelfTestResults {
            get {
                return this.selfTestResultsField;
            }
            set {
                this.selfTestResultsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string LastKey {
            get {
                return this.lastKeyField;
            }
            set {
                this.lastKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Pneumatic24VSupply {
            get {
                return this.pneumatic24VSupplyField;
            }
            set {
                this.pneumatic24VSupplyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Minus24VSupply {
            get {
                return this.minus24VSupplyField;
            }
            set {
                this.minus24VSupplyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PercentOfNominalLineVoltage {
            get {
                return this.percentOfNominalLineVoltageField;
            }
            set {
                this.percentOfNominalLineVoltageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PercentOfNominalPrimaryVoltage {
            get {
                return this.percentOfNominalPrimaryVoltageField;
            }
            set {
                this.percentOfNominalPrimaryVoltageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalValveCurrent {
            get {
                return this.totalValveCurrentField;
            }
            set {
                this.totalValveCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LogicBoardCurrent {
            get {
                return this.logicBoardCurrentField;
            }
            set {
                this.logicBoardCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SpeedOfRotation {
            get {
                return this.speedOfRotationField;
            }
            set {
                this.speedOfRotationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DirectionOfRotation OvenFanDirection {
            get {
                return this.ovenFanDirectionField;
            }
            set {
                this.ovenFanDirectionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DoorState DoorState {
            get {
                return this.doorStateField;
            }
            set {
                this.doorStateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState OvenTriacState {
            get {
                return this.ovenTriacStateField;
            }
            set {
                this.ovenTriacStateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState OvenContactorState {
            get {
                return this.ovenContactorStateField;
            }
            set {
                this.ovenContactorStateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OvenFanDrive {
            get {
                return this.ovenFanDriveField;
            }
            set {
                this.ovenFanDriveField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string HeaterCableTestResult {
            get {
                return this.heaterCableTestResultField;
            }
            set {
                this.heaterCableTestResultField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string SensorCableTestResult {
            get {
                return this.sensorCableTestResultField;
            }
            set {
                this.sensorCableTestResultField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LastKeyPress {
            get {
                return this.lastKeyPressField;
            }
            set {
                this.lastKeyPressField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastKeyPressSpecified {
            get {
                return this.lastKeyPressFieldSpecified;
            }
            set {
                this.lastKeyPressFieldSpecified = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPStatusSelfTestResults {

        private double[] ovenFlapWindingCurrentField;

        private double[] valveCurrentField;

        private double baseCurrentField;

        private double inletFanCurrentField;

        private double ovenTriacCurrentField;

        private double zoneRelayCurrentField;

        [System.Xml.Serialization.XmlElementAttribute("OvenFlapWindingCurrent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double[] OvenFlapWindingCurrent {
            get {
                return this.ovenFlapWindingCurrentField;
            }
            set {
                this.ovenFlapWindingCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ValveCurrent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double[] ValveCurrent {
            get {
                return this.valveCurrentField;
            }
            set {
                this.valveCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaseCurrent {
            get {
                return this.baseCurrentField;
            }
            set {
                this.baseCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double InletFanCurrent {
            get {
                return this.inletFanCurrentField;
            }
            set {
                this.inletFanCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OvenTriacCurrent {
            get {
                return this.ovenTriacCurrentField;
            }
            set {
                this.ovenTriacCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ZoneRelayCurrent {
            get {
                return this.zoneRelayCurrentField;
            }
            set {
                this.zoneRelayCurrentField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPXCDSetpoints {

        private bool diagnosticModeField;

        private double p1Field;

        private double p2Field;

        private bool oN_OFFField;

        private int xCD_CommandField;

        private int positionField;

        private string sField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DiagnosticMode {
            get {
                return this.diagnosticModeField;
            }
            set {
                this.diagnosticModeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double P1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double P2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ON_OFF {
            get {
                return this.oN_OFFField;
            }
            set {
                this.oN_OFFField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int XCD_Command {
            get {
                return this.xCD_CommandField;
            }
            set {
                this.xCD_CommandField = value;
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
        public string S {
            get {
                return this.sField;
            }
            set {
                this.sField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PoPXCDStatus {

        private PoPXCDStatusPmt pmtField;

        private PoPXCDStatusHeater baseField;

        private PoPXCDStatusHeater burnerField;

        private PoPXCDStatusHeater chillerField;

        private PoPXCDStatusH2FlowChannel h2LowerField;

        private PoPXCDStatusH2FlowChannel h2UpperField;

        private PoPXCDStatusOxFlowChannel o2Field;

        private PoPXCDStatusOxFlowChannel o3Field;

        private PoPXCDStatusSignalModule signalModuleField;

        private PoPXCDStatusFCM fCM1Field;

        private PoPXCDStatusFCM fCM2Field;

        private bool diagnosticModeField;

        private int stateField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusPmt Pmt {
            get {
                return this.pmtField;
            }
            set {
                this.pmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusHeater Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusHeater Burner {
            get {
                return this.burnerField;
            }
            set {
                this.burnerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusHeater Chiller {
            get {
                return this.chillerField;
            }
            set {
                this.chillerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusH2FlowChannel H2Lower {
            get {
                return this.h2LowerField;
            }
            set {
                this.h2LowerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusH2FlowChannel H2Upper {
            get {
                return this.h2UpperField;
            }
            set {
                this.h2UpperField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusOxFlowChannel O2 {
            get {
                return this.o2Field;
            }
            set {
                this.o2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusOxFlowChannel O3 {
            get {
                return this.o3Field;
            }
            set {
                this.o3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusSignalModule SignalModule {
            get {
                return this.signalModuleField;
            }
            set {
                this.signalModuleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusFCM FCM1 {
            get {
                return this.fCM1Field;
            }
            set {
                this.fCM1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PoPXCDStatusFCM FCM2 {
            get {
                return this.fCM2Field;
            }
            set {
                this.fCM2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DiagnosticMode {
            get {
                return this.diagnosticModeField;
            }
            set {
                this.diagnosticModeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }

    // from Server/PumpControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PumpControl {

        private int repsField;

        private int drawSpeedField;

        private int dispenseSpeedField;

        private int viscosityDelayField;

        private int depthOffsetField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Reps {
            get {
                return this.repsField;
            }
            set {
                this.repsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DrawSpeed {
            get {
                return this.drawSpeedField;
            }
            set {
                this.drawSpeedField = value;
            }
        }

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
        public int ViscosityDelay {
            get {
                return this.viscosityDelayField;
            }
            set {
                this.viscosityDelayField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DepthOffset {
            get {
                return this.depthOffsetField;
            }
            set {
                this.depthOffsetField = value;
            }
        }
    }

    // from Server/SampleWashControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SampleWashControl {

        private int repsField;

        private int volumeField;

        private int drawSpeedField;

        private int dispenseSpeedField;

        private int viscosityDelayField;

        private int depthOffsetField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Reps {
            get {
                return this.repsField;
            }
            set {
                this.repsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DrawSpeed {
            get {
                return this.drawSpeedField;
            }
            set {
                this.drawSpeedField = value;
            }
        }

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
        public int ViscosityDelay {
            get {
                return this.viscosityDelayField;
            }
            set {
                this.viscosityDelayField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DepthOffset {
            get {
                return this.depthOffsetField;
            }
            set {
                this.depthOffsetField = value;
            }
        }
    }

    // from Server/SignalSourceInfo.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SignalSourceInfo {

        private SignalTimeTableRow[] signalTimeEventField;

        private SignalSourceModuleID p0Field;

        private SignalSourceSubSystemID p1Field;

        private SignalSourceSignalID p2Field;

        private uint p3Field;

        private uint indexField;

        private bool indexFieldSpecified;

        private bool savedField;

        private bool savedFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SignalTimeEvent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalTimeTableRow[] SignalTimeEvent {
            get {
                return this.signalTimeEventField;
            }
            set {
                this.signalTimeEventField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SignalSourceModuleID P0 {
            get {
                return this.p0Field;
            }
            set {
                this.p0Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SignalSourceSubSystemID P1 {
            get {
                return this.p1Field;
            }
            set {
                this.p1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SignalSourceSignalID P2 {
            get {
                return this.p2Field;
            }
            set {
                this.p2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint P3 {
            get {
                return this.p3Field;
            }
            set {
                this.p3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexSpecified {
            get {
                return this.indexFieldSpecified;
            }
            set {
                this.indexFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Saved {
            get {
                return this.savedField;
            }
            set {
                this.savedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SavedSpecified {
            get {
                return this.savedFieldSpecified;
            }
            set {
                this.savedFieldSpecified = value;
            }
        }
    }

    // from Server/SignalSourceInfo.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SignalTimeTableRow {

        private int timeField;

        private SignalEvents eventField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SignalEvents Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
    }

    // from Server/StatusQQQ.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StatusAPC {

        private APCStatus[] channelField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Channel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public APCStatus[] Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
    }

    // from Server/StatusLTM.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StatusLTM {

        private ThermalZoneState stateField;

        private double temperatureField;

        private double temp1Field;

        private double temp2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Temp1 {
            get {
                return this.temp1Field;
            }
            set {
                this.temp1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Temp2 {
            get {
                return this.temp2Field;
            }
            set {
                this.temp2Field = value;
            }
        }
    }

    // from Server/StatusMTD2.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StatusMSS {

        private MSSRunStateEnum workingStateField;

        private bool tDReadyStateField;

        private ThermalZoneState xferLineThermalStateField;

        private ThermalZoneState tubeThermalStateField;

        private ThermalZoneState valveBoxThermalStateField;

        private PneumaticState samplingGasPneuStateField;

        private PneumaticState carrierGasPneuStateField;

        private StatusMTD2 status_TD2Field;

        private double xferLineTempField;

        private double valveBoxTempField;

        private double tubeTempField;

        private double samplingFlowField;

        private double purgingFlowField;

        private double carrierFlowField;

        private double elapsedTimeField;

        private int failureCodeField;

        private bool miniSampleStationPresentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSRunStateEnum WorkingState {
            get {
                return this.workingStateField;
            }
            set {
                this.workingStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TDReadyState {
            get {
                return this.tDReadyStateField;
            }
            set {
                this.tDReadyStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState XferLineThermalState {
            get {
                return this.xferLineThermalStateField;
            }
            set {
                this.xferLineThermalStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState TubeThermalState {
            get {
                return this.tubeThermalStateField;
            }
            set {
                this.tubeThermalStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState ValveBoxThermalState {
            get {
                return this.valveBoxThermalStateField;
            }
            set {
                this.valveBoxThermalStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState SamplingGasPneuState {
            get {
                return this.samplingGasPneuStateField;
            }
            set {
                this.samplingGasPneuStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState CarrierGasPneuState {
            get {
                return this.carrierGasPneuStateField;
            }
            set {
                this.carrierGasPneuStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatusMTD2 Status_TD2 {
            get {
                return this.status_TD2Field;
            }
            set {
                this.status_TD2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double XferLineTemp {
            get {
                return this.xferLineTempField;
            }
            set {
                this.xferLineTempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ValveBoxTemp {
            get {
                return this.valveBoxTempField;
            }
            set {
                this.valveBoxTempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeTemp {
            get {
                return this.tubeTempField;
            }
            set {
                this.tubeTempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SamplingFlow {
            get {
                return this.samplingFlowField;
            }
            set {
                this.samplingFlowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PurgingFlow {
            get {
                return this.purgingFlowField;
            }
            set {
                this.purgingFlowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CarrierFlow {
            get {
                return this.carrierFlowField;
            }
            set {
                this.carrierFlowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ElapsedTime {
            get {
                return this.elapsedTimeField;
            }
            set {
                this.elapsedTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FailureCode {
            get {
                return this.failureCodeField;
            }
            set {
                this.failureCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MiniSampleStationPresent {
            get {
                return this.miniSampleStationPresentField;
            }
            set {
                this.miniSampleStationPresentField = value;
            }
        }
    }

    // from Server/StatusMTD2.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StatusMTD2 {

        private MSSRunStateEnum_TD2 workingStateField;

        private bool tDReadyStateField;

        private ThermalZoneState xferLineThermalStateField;

        private ThermalZoneState valveBoxThermalStateField;

        private ThermalZoneState tubeThermalStateField;

        private ThermalZoneState trapThermalStateField;

        private PneumaticState samplingGasPneuStateField;

        private PneumaticState carrierGasPneuStateField;

        private string stateSupplementField;

        private double xferLineTempField;

        private double valveBoxTempField;

        private double tubeTempField;

        private double trapTempField;

        private double samplingFlowField;

        private double carrierFlowField;

        private bool splitOnOffField;

        private double elapsedTimeField;

        private int failureCodeField;

        private bool miniSampleStationPresentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MSSRunStateEnum_TD2 WorkingState {
            get {
                return this.workingStateField;
            }
            set {
                this.workingStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TDReadyState {
            get {
                return this.tDReadyStateField;
            }
            set {
                this.tDReadyStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState XferLineThermalState {
            get {
                return this.xferLineThermalStateField;
            }
            set {
                this.xferLineThermalStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState ValveBoxThermalState {
            get {
                return this.valveBoxThermalStateField;
            }
            set {
                this.valveBoxThermalStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState TubeThermalState {
            get {
                return this.tubeThermalStateField;
            }
            set {
                this.tubeThermalStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneState TrapThermalState {
            get {
                return this.trapThermalStateField;
            }
            set {
                this.trapThermalStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState SamplingGasPneuState {
            get {
                return this.samplingGasPneuStateField;
            }
            set {
                this.samplingGasPneuStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PneumaticState CarrierGasPneuState {
            get {
                return this.carrierGasPneuStateField;
            }
            set {
                this.carrierGasPneuStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StateSupplement {
            get {
                return this.stateSupplementField;
            }
            set {
                this.stateSupplementField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double XferLineTemp {
            get {
                return this.xferLineTempField;
            }
            set {
                this.xferLineTempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ValveBoxTemp {
            get {
                return this.valveBoxTempField;
            }
            set {
                this.valveBoxTempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TubeTemp {
            get {
                return this.tubeTempField;
            }
            set {
                this.tubeTempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TrapTemp {
            get {
                return this.trapTempField;
            }
            set {
                this.trapTempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SamplingFlow {
            get {
                return this.samplingFlowField;
            }
            set {
                this.samplingFlowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CarrierFlow {
            get {
                return this.carrierFlowField;
            }
            set {
                this.carrierFlowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitOnOff {
            get {
                return this.splitOnOffField;
            }
            set {
                this.splitOnOffField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ElapsedTime {
            get {
                return this.elapsedTimeField;
            }
            set {
                this.elapsedTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FailureCode {
            get {
                return this.failureCodeField;
            }
            set {
                this.failureCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MiniSampleStationPresent {
            get {
                return this.miniSampleStationPresentField;
            }
            set {
                this.miniSampleStationPresentField = value;
            }
        }
    }

    // from Server/StatusQQQ.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StatusQQQ {

        private APCStatus bFPressureField;

        private double flowHeField;

        private double flowN2ArField;

        private PneumaticState stateHeField;

        private PneumaticState stateN2ArField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APCStatus BFPressure {
            get {
                return this.bFPressureField;
            }
            set {
                this.bFPressureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FlowHe {
            get {
                return this.flowHeField;
            }
            set {
                this.flowHeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FlowN2Ar {
            get {
                return this.flowN2ArField;
            }
            set {
                this.flowN2ArField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState StateHe {
            get {
                return this.stateHeField;
            }
            set {
                this.stateHeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PneumaticState StateN2Ar {
            get {
                return this.stateN2ArField;
            }
            set {
                this.stateN2ArField = value;
            }
        }
    }

    // from Server/SubscribeToDataRequestZeroInfo.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SubscribeToDataRequestZeroInfo {

        private int[] zeroAtField;

        private bool zeroField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZeroAt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] ZeroAt {
            get {
                return this.zeroAtField;
            }
            set {
                this.zeroAtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Zero {
            get {
                return this.zeroField;
            }
            set {
                this.zeroField = value;
            }
        }
    }

    // from ServerInterface/agilent.analytical.integration.web.services.gc7890.lib.dll.cs
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TCDDeviceStatus {

        private double referenceCurrentField;

        private OnOffState filamentStateField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ReferenceCurrent {
            get {
                return this.referenceCurrentField;
            }
            set {
                this.referenceCurrentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OnOffState FilamentState {
            get {
                return this.filamentStateField;
            }
            set {
                this.filamentStateField = value;
            }
        }
    }

    // from Server/TrapStatus.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ThermalZoneStatus {

        private double actual2Field;

        private bool actual2FieldSpecified;

        private ThermalZoneState state2Field;

        private bool state2FieldSpecified;

        private double actualField;

        private ThermalZoneState stateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Actual2 {
            get {
                return this.actual2Field;
            }
            set {
                this.actual2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Actual2Specified {
            get {
                return this.actual2FieldSpecified;
            }
            set {
                this.actual2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState State2 {
            get {
                return this.state2Field;
            }
            set {
                this.state2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool State2Specified {
            get {
                return this.state2FieldSpecified;
            }
            set {
                this.state2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Actual {
            get {
                return this.actualField;
            }
            set {
                this.actualField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ThermalZoneState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }

    // from Server/TrapStatus.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class TrapStatus {

        private ThermalZoneStatus zoneField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ThermalZoneStatus Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
    }

    // from Server/StatusQQQ.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class TrippedEMF {

        private _EMF_ID_Type eMFField;

        private _ThresholdType thresholdTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _EMF_ID_Type EMF {
            get {
                return this.eMFField;
            }
            set {
                this.eMFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public _ThresholdType ThresholdType {
            get {
                return this.thresholdTypeField;
            }
            set {
                this.thresholdTypeField = value;
            }
        }
    }

    // from Server/WashControl.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class WashControl {

        private int repsField;

        private int volumeField;

        private int drawSpeedField;

        private int dispenseSpeedField;

        private int viscosityDelayField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Reps {
            get {
                return this.repsField;
            }
            set {
                this.repsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DrawSpeed {
            get {
                return this.drawSpeedField;
            }
            set {
                this.drawSpeedField = value;
            }
        }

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
        public int ViscosityDelay {
            get {
                return this.viscosityDelayField;
            }
            set {
                this.viscosityDelayField = value;
            }
        }
    }
}
