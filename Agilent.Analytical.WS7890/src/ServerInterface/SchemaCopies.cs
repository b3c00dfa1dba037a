// Schema types that the generated files of another folder hold and this folder lacks:
// this namespace's own copies, as the proxy generator makes them.

namespace Agilent.Analytical.WS7890.ServerInterface {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AlsBarcodeReaderStatus {

        private int trayVialNumberField;

        private double heaterTemperatureActualField;

        private double heaterTimeRemainingField;

        private double mixerTimeRemainingField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TrayVialNumber {
            get {
                return this.trayVialNumberField;
            }
            set {
                this.trayVialNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double HeaterTemperatureActual {
            get {
                return this.heaterTemperatureActualField;
            }
            set {
                this.heaterTemperatureActualField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double HeaterTimeRemaining {
            get {
                return this.heaterTimeRemainingField;
            }
            set {
                this.heaterTimeRemainingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MixerTimeRemaining {
            get {
                return this.mixerTimeRemainingField;
            }
            set {
                this.mixerTimeRemainingField = value;
            }
        }
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AlsDeviceInjectionSample {

        private InjectionErrorSampleSource sourceField;

        private int vialField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InjectionErrorSampleSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Vial {
            get {
                return this.vialField;
            }
            set {
                this.vialField = value;
            }
        }
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AlsDeviceInjectStatus {

        private int errorCodeField;

        private string startVialField;

        private string endVialField;

        private InjectionSubstate subOperationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startVial {
            get {
                return this.startVialField;
            }
            set {
                this.startVialField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string endVial {
            get {
                return this.endVialField;
            }
            set {
                this.endVialField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InjectionSubstate subOperation {
            get {
                return this.subOperationField;
            }
            set {
                this.subOperationField = value;
            }
        }
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSInjectionErrorInfo {

        private AlsDeviceInjectionSample[] layersField;

        private int errorCodeField;

        private uint timestampField;

        private InjectionErrorSource deviceField;

        private InjectionErrorSampleSource sampleSourceField;

        private int sampleVialField;

        private string startVialField;

        private string endVialField;

        private InjectionSubstate subOperationField;

        private double dParam1Field;

        private double dParam2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("layers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsDeviceInjectionSample[] layers {
            get {
                return this.layersField;
            }
            set {
                this.layersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InjectionErrorSource device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InjectionErrorSampleSource sampleSource {
            get {
                return this.sampleSourceField;
            }
            set {
                this.sampleSourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int sampleVial {
            get {
                return this.sampleVialField;
            }
            set {
                this.sampleVialField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startVial {
            get {
                return this.startVialField;
            }
            set {
                this.startVialField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string endVial {
            get {
                return this.endVialField;
            }
            set {
                this.endVialField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InjectionSubstate subOperation {
            get {
                return this.subOperationField;
            }
            set {
                this.subOperationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DParam1 {
            get {
                return this.dParam1Field;
            }
            set {
                this.dParam1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DParam2 {
            get {
                return this.dParam2Field;
            }
            set {
                this.dParam2Field = value;
            }
        }
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AlsInjectStatus {

        private AlsDeviceInjectionSample[] frontSampleField;

        private AlsDeviceInjectionSample[] backSampleField;

        private AlsBarcodeReaderStatus barcodeReaderStatusField;

        private AlsDeviceInjectStatus frontInjectStatusField;

        private AlsDeviceInjectStatus backInjectStatusField;

        private AlsDeviceInjectStatus trayInjectStatusField;

        private AlsDeviceInjectStatus controllerInjectStatusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrontSample", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsDeviceInjectionSample[] FrontSample {
            get {
                return this.frontSampleField;
            }
            set {
                this.frontSampleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BackSample", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsDeviceInjectionSample[] BackSample {
            get {
                return this.backSampleField;
            }
            set {
                this.backSampleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsBarcodeReaderStatus BarcodeReaderStatus {
            get {
                return this.barcodeReaderStatusField;
            }
            set {
                this.barcodeReaderStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsDeviceInjectStatus FrontInjectStatus {
            get {
                return this.frontInjectStatusField;
            }
            set {
                this.frontInjectStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsDeviceInjectStatus BackInjectStatus {
            get {
                return this.backInjectStatusField;
            }
            set {
                this.backInjectStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsDeviceInjectStatus TrayInjectStatus {
            get {
                return this.trayInjectStatusField;
            }
            set {
                this.trayInjectStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsDeviceInjectStatus ControllerInjectStatus {
            get {
                return this.controllerInjectStatusField;
            }
            set {
                this.controllerInjectStatusField = value;
            }
        }
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CounterStatus {

        private uint idField;

        private bool enabledField;

        private uint valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EventUnion {

        private object itemField;

        private ItemChoiceType1 itemElementNameField;

        private uint timeStampField;

        private EventNotificationEnum eventField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALSDeviceChanged", typeof(EventUnionALSDeviceChanged), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("ALSStateTransition", typeof(EventUnionALSStateTransition), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("AdvancedCtrThreshold", typeof(EventUnionAdvancedCtrThreshold), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("BarCodeNotification", typeof(EventUnionBarCodeNotification), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("ConfigurationChanged", typeof(EventUnionConfigurationChanged), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Default", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Fault", typeof(WFSType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("MethodChanged", typeof(EventUnionMethodChanged), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("ReadinessChange", typeof(EventUnionReadinessChange), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("RunEnded", typeof(EventUnionRunEnded), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("RunStarted", typeof(RunningTime), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("RunStateTransition", typeof(EventUnionRunStateTransition), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Shutdown", typeof(WFSType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Warning", typeof(WFSType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventNotificationEnum Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EventUnionAdvancedCtrThreshold {

        private uint counterIDField;

        private int thresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint CounterID {
            get {
                return this.counterIDField;
            }
            set {
                this.counterIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Threshold {
            get {
                return this.thresholdField;
            }
            set {
                this.thresholdField = value;
            }
        }
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EventUnionALSDeviceChanged {

        private EventUnionALSDeviceChangedDeviceID deviceIDField;

        private bool presentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventUnionALSDeviceChangedDeviceID DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }

        /// <remarks/>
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

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class EventUnionALSStateTransition {

        private ALSStatusRunState stateField;

        private ALSStatusRunState previousStateField;

        private int failureCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALSStatusRunState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALSStatusRunState PreviousState {
            get {
                return this.previousStateField;
            }
            set {
                this.previousStateField = value;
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
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class G4514StyleTrayStatus {

        private ALSTrayRackState rack1StateField;

        private ALSTrayRackState rack2StateField;

        private ALSTrayRackState rack3StateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSTrayRackState Rack1State {
            get {
                return this.rack1StateField;
            }
            set {
                this.rack1StateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSTrayRackState Rack2State {
            get {
                return this.rack2StateField;
            }
            set {
                this.rack2StateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSTrayRackState Rack3State {
            get {
                return this.rack3StateField;
            }
            set {
                this.rack3StateField = value;
            }
        }
    }

    // from Client/ManualIntegrationEventEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ManualIntegrationEventEnum {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        POS_INTEG,

        /// <remarks/>
        NEG_INTEG,

        /// <remarks/>
        TAN_INTEG,

        /// <remarks/>
        SPLIT_INTEG,

        /// <remarks/>
        DEL_INTEG,
    }

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MeasuredWeight {

        private System.DateTime whenField;

        private double weightField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime When {
            get {
                return this.whenField;
            }
            set {
                this.whenField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
    }

    // from Client/MethodStatus.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MethodStatus {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        PENDING,

        /// <remarks/>
        ACCEPTED,

        /// <remarks/>
        COMMITTED,
    }

    // from Client/MixingIntensity.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MixingIntensity {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        LOW,

        /// <remarks/>
        MEDIUM,

        /// <remarks/>
        HIGH,
    }

    // from Client/MSD_STATE.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSD_STATE {

        /// <remarks/>
        OFF,

        /// <remarks/>
        WAITING_FOR_CONNECTION,

        /// <remarks/>
        CONNECTED,

        /// <remarks/>
        LOST_CONNECTION_NO_SHUTDOWN,

        /// <remarks/>
        LOST_CONNECTION_SHUTDOWN,
    }

    // from Client/MSDType.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSDType {

        /// <remarks/>
        MS_5973,

        /// <remarks/>
        MS_5975,

        /// <remarks/>
        MS_5977,

        /// <remarks/>
        MS_7000A,

        /// <remarks/>
        MS_7000B,

        /// <remarks/>
        MS_220IONTRAP,

        /// <remarks/>
        MS_240IONTRAP,

        /// <remarks/>
        MS_7000C,

        /// <remarks/>
        MS_7010A,

        /// <remarks/>
        MS_7010B,

        /// <remarks/>
        MS_5977B,

        /// <remarks/>
        MS_7000D,
    }

    // from Client/MSSOperationModeEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSOperationModeEnum {

        /// <remarks/>
        OnlineSampling_Mode,

        /// <remarks/>
        Desorbing_Mode,

        /// <remarks/>
        Conditioning_Mode,
    }

    // from Client/MSSOperationModeEnum_TD2.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSOperationModeEnum_TD2 {

        /// <remarks/>
        OnlineSampling_Mode,

        /// <remarks/>
        Desorbing_Mode,

        /// <remarks/>
        Conditioning_Mode,
    }

    // from Client/MSSRunStateEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSRunStateEnum {

        /// <remarks/>
        MSS_UNKNOWN,

        /// <remarks/>
        MSS_IDLE,

        /// <remarks/>
        MSS_LEAKDETECTION,

        /// <remarks/>
        MSS_SAMPLING,

        /// <remarks/>
        MSS_PURGING,

        /// <remarks/>
        MSS_PRESSURIZING,

        /// <remarks/>
        MSS_WAIT4DESORB,

        /// <remarks/>
        MSS_DESORBING,

        /// <remarks/>
        MSS_CLEANING,

        /// <remarks/>
        MSS_CONDITION,
    }

    // from Client/MSSRunStateEnum_TD2.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSRunStateEnum_TD2 {

        /// <remarks/>
        TD2_UNKNOWN,

        /// <remarks/>
        TD2_IDLE,

        /// <remarks/>
        TD2_TUBELEAKDETECTION,

        /// <remarks/>
        TD2_TOTALLEAKDETECTION,

        /// <remarks/>
        TD2_SAMPLING,

        /// <remarks/>
        TD2_TUBEPURGING,

        /// <remarks/>
        TD2_TUBEDESORBING,

        /// <remarks/>
        TD2_TRAPPURGING,

        /// <remarks/>
        TD2_TRAPWAIT4DESORB,

        /// <remarks/>
        TD2_TRAPDESORBING,

        /// <remarks/>
        TD2_TRAPCOOLING,

        /// <remarks/>
        TD2_TUBECONDITION,

        /// <remarks/>
        TD2_TRAPCONDITION,
    }

    // from Client/NumberOfStops.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum NumberOfStops {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        SIX,

        /// <remarks/>
        FIFTY,
    }

    // from Client/OnOffState.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum OnOffState {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        OFF,

        /// <remarks/>
        ON,
    }

    // from Client/PeakEvaluationSignalWarningSource.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PeakEvaluationSignalWarningSource {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        CUSTOM,

        /// <remarks/>
        CONTROL_CHART,
    }

    // from Client/PneumaticControlMode.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PneumaticControlMode {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        PRESSURE,

        /// <remarks/>
        FLOW,
    }

    // from Client/PneumaticState.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PneumaticState {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        NOT_PRESENT,

        /// <remarks/>
        NOT_READY,

        /// <remarks/>
        PRESSURE_NOT_READY,

        /// <remarks/>
        FLOW_NOT_READY,

        /// <remarks/>
        READY_ON,

        /// <remarks/>
        READY_OFF,
    }

    // from Client/PoPDeviceStatus.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PoPDeviceStatus {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        EEPROM_OK,

        /// <remarks/>
        EEPROM_BAD_VERSION,

        /// <remarks/>
        EEPROM_CHECKSUM_ERROR,

        /// <remarks/>
        EEPROM_NO_ANSWER,

        /// <remarks/>
        EEPROM_BAD_READ,

        /// <remarks/>
        MALLOC_FAILED,

        /// <remarks/>
        REVCODE_MISMATCH1,

        /// <remarks/>
        REVCODE_MISMATCH2,

        /// <remarks/>
        BAD_FRIT_CALIBRATION,

        /// <remarks/>
        ADC_OFFSET_FAIL,

        /// <remarks/>
        ADC_5V_FAIL,

        /// <remarks/>
        NO_STATUS,

        /// <remarks/>
        NOT_PRESENT,
    }

    // from Client/PressureControlModeID.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PressureControlModeID {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        FORWARD_FLOW,

        /// <remarks/>
        FORWARD_PRESSURE,

        /// <remarks/>
        BACK_PRESSURE,
    }

    // from Client/PressureUnitsEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PressureUnitsEnum {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        PSI,

        /// <remarks/>
        KPA,

        /// <remarks/>
        BAR,
    }

    // from Client/Readiness.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum Readiness {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        READY,

        /// <remarks/>
        READY_FOR_PREP,

        /// <remarks/>
        NOT_READY,
    }

    // from Client/RunStateEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum RunStateEnum {

        /// <remarks/>
        UNKNOWN,

        /// <remarks/>
        IDLE,

        /// <remarks/>
        PRE_RUN,

        /// <remarks/>
        RUN,

        /// <remarks/>
        POST_RUN,

        /// <remarks/>
        POST_RUN_COLUMN_RESTORE,

        /// <remarks/>
        COOLDOWN,
    }

    // from Client/SampleType.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SampleType {

        /// <remarks/>
        SAMPLE,

        /// <remarks/>
        BLANK,

        /// <remarks/>
        CALIBRATION,
    }

    // from Client/SequenceAndStartTypes.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class Sequence {

        private string sequenceIDField;

        private SequenceLine[] linesField;

        private string sequenceNameField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SequenceID {
            get {
                return this.sequenceIDField;
            }
            set {
                this.sequenceIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Lines", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SequenceLine[] Lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SequenceName {
            get {
                return this.sequenceNameField;
            }
            set {
                this.sequenceNameField = value;
            }
        }
    }

    // from Client/SequenceActionEnum.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SequenceActionEnum {

        /// <remarks/>
        CONTINUE,

        /// <remarks/>
        SKIP,

        /// <remarks/>
        ABORT,

        /// <remarks/>
        STOP,

        /// <remarks/>
        PAUSE,
    }

    // from Client/SequenceAndStartTypes.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceLine {

        private string methodPathField;

        private string pretreatmentPathField;

        private StartRequest startRequestField;

        private SampleInformation sampleInformationField;

        private int repsField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MethodPath {
            get {
                return this.methodPathField;
            }
            set {
                this.methodPathField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PretreatmentPath {
            get {
                return this.pretreatmentPathField;
            }
            set {
                this.pretreatmentPathField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StartRequest StartRequest {
            get {
                return this.startRequestField;
            }
            set {
                this.startRequestField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SampleInformation SampleInformation {
            get {
                return this.sampleInformationField;
            }
            set {
                this.sampleInformationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Reps {
            get {
                return this.repsField;
            }
            set {
                this.repsField = value;
            }
        }
    }

    // from Client/SequenceAndStartTypes.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetSequenceRequestType {

        private string pathField;

        private Sequence sequenceField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Sequence Sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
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

    // from Client/SequenceAndStartTypes.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StageDiagnosticLogRequest {

        private string logNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LogName {
            get {
                return this.logNameField;
            }
            set {
                this.logNameField = value;
            }
        }
    }

    // from Client/SequenceAndStartTypes.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StartRequest {

        private StartRequestSampleSource[] sampleSourceField;

        private NextInjectionInformation nextInjectionField;

        private string[] samplePrepProgramField;

        private uint multipositionValvePositionField;

        private bool multipositionValvePositionFieldSpecified;

        private SequenceActionEnum preRunLeakTestActionOverrideField;

        private bool preRunLeakTestActionOverrideFieldSpecified;

        private SequenceActionEnum blankRunFailureActionField;

        private bool blankRunFailureActionFieldSpecified;

        private bool generatePeakEvaluationReferenceChromatogramField;

        private bool generatePeakEvaluationReferenceChromatogramFieldSpecified;

        private ulong gCRunNumberField;

        private bool gCRunNumberFieldSpecified;

        private uint referenceChromatogramIDField;

        private bool referenceChromatogramIDFieldSpecified;

        private uint referenceChromatogramSignalIndexField;

        private bool referenceChromatogramSignalIndexFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("SampleSource", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StartRequestSampleSource[] SampleSource {
            get {
                return this.sampleSourceField;
            }
            set {
                this.sampleSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NextInjectionInformation NextInjection {
            get {
                return this.nextInjectionField;
            }
            set {
                this.nextInjectionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Steps", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] SamplePrepProgram {
            get {
                return this.samplePrepProgramField;
            }
            set {
                this.samplePrepProgramField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MultipositionValvePosition {
            get {
                return this.multipositionValvePositionField;
            }
            set {
                this.multipositionValvePositionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipositionValvePositionSpecified {
            get {
                return this.multipositionValvePositionFieldSpecified;
            }
            set {
                this.multipositionValvePositionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SequenceActionEnum PreRunLeakTestActionOverride {
            get {
                return this.preRunLeakTestActionOverrideField;
            }
            set {
                this.preRunLeakTestActionOverrideField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreRunLeakTestActionOverrideSpecified {
            get {
                return this.preRunLeakTestActionOverrideFieldSpecified;
            }
            set {
                this.preRunLeakTestActionOverrideFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SequenceActionEnum BlankRunFailureAction {
            get {
                return this.blankRunFailureActionField;
            }
            set {
                this.blankRunFailureActionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlankRunFailureActionSpecified {
            get {
                return this.blankRunFailureActionFieldSpecified;
            }
            set {
                this.blankRunFailureActionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GeneratePeakEvaluationReferenceChromatogram {
            get {
                return this.generatePeakEvaluationReferenceChromatogramField;
            }
            set {
                this.generatePeakEvaluationReferenceChromatogramField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeneratePeakEvaluationReferenceChromatogramSpecified {
            get {
                return this.generatePeakEvaluationReferenceChromatogramFieldSpecified;
            }
            set {
                this.generatePeakEvaluationReferenceChromatogramFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong GCRunNumber {
            get {
                return this.gCRunNumberField;
            }
            set {
                this.gCRunNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GCRunNumberSpecified {
            get {
                return this.gCRunNumberFieldSpecified;
            }
            set {
                this.gCRunNumberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ReferenceChromatogramID {
            get {
                return this.referenceChromatogramIDField;
            }
            set {
                this.referenceChromatogramIDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceChromatogramIDSpecified {
            get {
                return this.referenceChromatogramIDFieldSpecified;
            }
            set {
                this.referenceChromatogramIDFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ReferenceChromatogramSignalIndex {
            get {
                return this.referenceChromatogramSignalIndexField;
            }
            set {
                this.referenceChromatogramSignalIndexField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceChromatogramSignalIndexSpecified {
            get {
                return this.referenceChromatogramSignalIndexFieldSpecified;
            }
            set {
                this.referenceChromatogramSignalIndexFieldSpecified = value;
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

    // from Client/AgilentGC78907a.cs
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class WeighStationStatus {

        private bool ionizerCleaningNeededField;

        private string ionizerCleaningLevelField;

        private bool ionizerFaultField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IonizerCleaningNeeded {
            get {
                return this.ionizerCleaningNeededField;
            }
            set {
                this.ionizerCleaningNeededField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string IonizerCleaningLevel {
            get {
                return this.ionizerCleaningLevelField;
            }
            set {
                this.ionizerCleaningLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IonizerFault {
            get {
                return this.ionizerFaultField;
            }
            set {
                this.ionizerFaultField = value;
            }
        }
    }
}
