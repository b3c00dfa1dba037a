#pragma warning disable 1591

namespace Agilent.Analytical.WS7890.Client {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSStatus {
        
        private ALSPrepStatus frontPrepStatusField;
        
        private ALSPrepStatus backPrepStatusField;
        
        private ALSPrepStatus trayPrepStatusField;
        
        private G4514StyleTrayStatus g4514StyleTrayStatusField;
        
        private MeasuredWeight weighAdjustStatusField;
        
        private MeasuredWeight weighCheckStatusField;
        
        private WeighStationStatus weighStationStatusField;
        
        private ALSInjectionErrorInfo injectionErrorField;
        
        private AlsInjectStatus injectionStatusField;
        
        private ALSStatusRunState runStateField;
        
        private InjectionSubstate injectionSubStateField;
        
        private bool injectionSubStateFieldSpecified;
        
        private ALSStatusRunState failureStateField;
        
        private int failureCodeField;
        
        private bool frontInjectorPresentField;
        
        private bool backInjectorPresentField;
        
        private bool trayPresentField;
        
        private bool bCRPresentField;
        
        private string frontBarcodeField;

        private BarcodeStatusEnum frontBarcodeStatusField;

        private string backBarcodeField;

        private BarcodeStatusEnum backBarcodeStatusField;

        private string barcodeField;

        private int trayChillerActualField;
        
        private bool trayChillerActualFieldSpecified;
        
        private int barcodeHeaterActualField;
        
        private bool barcodeHeaterActualFieldSpecified;
        
        private BarcodeStatusEnum barcodeStatusField;
        
        private WBPauseStateEnum wBPauseStateField;
        
        private bool wBPauseStateFieldSpecified;
        
        private double peltierCoolerActualField;
        
        private bool peltierCoolerActualFieldSpecified;
        
        private bool trayParkedField;
        
        private bool trayParkedFieldSpecified;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private WeightStatusEnum weightStatusField;
        
        private bool weightStatusFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSPrepStatus FrontPrepStatus {
            get {
                return this.frontPrepStatusField;
            }
            set {
                this.frontPrepStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSPrepStatus BackPrepStatus {
            get {
                return this.backPrepStatusField;
            }
            set {
                this.backPrepStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSPrepStatus TrayPrepStatus {
            get {
                return this.trayPrepStatusField;
            }
            set {
                this.trayPrepStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public G4514StyleTrayStatus G4514StyleTrayStatus {
            get {
                return this.g4514StyleTrayStatusField;
            }
            set {
                this.g4514StyleTrayStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MeasuredWeight WeighAdjustStatus {
            get {
                return this.weighAdjustStatusField;
            }
            set {
                this.weighAdjustStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MeasuredWeight WeighCheckStatus {
            get {
                return this.weighCheckStatusField;
            }
            set {
                this.weighCheckStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WeighStationStatus WeighStationStatus {
            get {
                return this.weighStationStatusField;
            }
            set {
                this.weighStationStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ALSInjectionErrorInfo InjectionError {
            get {
                return this.injectionErrorField;
            }
            set {
                this.injectionErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AlsInjectStatus InjectionStatus {
            get {
                return this.injectionStatusField;
            }
            set {
                this.injectionStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALSStatusRunState RunState {
            get {
                return this.runStateField;
            }
            set {
                this.runStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InjectionSubstate InjectionSubState {
            get {
                return this.injectionSubStateField;
            }
            set {
                this.injectionSubStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InjectionSubStateSpecified {
            get {
                return this.injectionSubStateFieldSpecified;
            }
            set {
                this.injectionSubStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ALSStatusRunState FailureState {
            get {
                return this.failureStateField;
            }
            set {
                this.failureStateField = value;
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
        public bool FrontInjectorPresent {
            get {
                return this.frontInjectorPresentField;
            }
            set {
                this.frontInjectorPresentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BackInjectorPresent {
            get {
                return this.backInjectorPresentField;
            }
            set {
                this.backInjectorPresentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TrayPresent {
            get {
                return this.trayPresentField;
            }
            set {
                this.trayPresentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BCRPresent {
            get {
                return this.bCRPresentField;
            }
            set {
                this.bCRPresentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FrontBarcode {
            get {
                return this.frontBarcodeField;
            }
            set {
                this.frontBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BarcodeStatusEnum FrontBarcodeStatus {
            get {
                return this.frontBarcodeStatusField;
            }
            set {
                this.frontBarcodeStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BackBarcode {
            get {
                return this.backBarcodeField;
            }
            set {
                this.backBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BarcodeStatusEnum BackBarcodeStatus {
            get {
                return this.backBarcodeStatusField;
            }
            set {
                this.backBarcodeStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TrayChillerActual {
            get {
                return this.trayChillerActualField;
            }
            set {
                this.trayChillerActualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayChillerActualSpecified {
            get {
                return this.trayChillerActualFieldSpecified;
            }
            set {
                this.trayChillerActualFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int BarcodeHeaterActual {
            get {
                return this.barcodeHeaterActualField;
            }
            set {
                this.barcodeHeaterActualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarcodeHeaterActualSpecified {
            get {
                return this.barcodeHeaterActualFieldSpecified;
            }
            set {
                this.barcodeHeaterActualFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BarcodeStatusEnum BarcodeStatus {
            get {
                return this.barcodeStatusField;
            }
            set {
                this.barcodeStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WBPauseStateEnum WBPauseState {
            get {
                return this.wBPauseStateField;
            }
            set {
                this.wBPauseStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WBPauseStateSpecified {
            get {
                return this.wBPauseStateFieldSpecified;
            }
            set {
                this.wBPauseStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double PeltierCoolerActual {
            get {
                return this.peltierCoolerActualField;
            }
            set {
                this.peltierCoolerActualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeltierCoolerActualSpecified {
            get {
                return this.peltierCoolerActualFieldSpecified;
            }
            set {
                this.peltierCoolerActualFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TrayParked {
            get {
                return this.trayParkedField;
            }
            set {
                this.trayParkedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayParkedSpecified {
            get {
                return this.trayParkedFieldSpecified;
            }
            set {
                this.trayParkedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightStatusEnum WeightStatus {
            get {
                return this.weightStatusField;
            }
            set {
                this.weightStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightStatusSpecified {
            get {
                return this.weightStatusFieldSpecified;
            }
            set {
                this.weightStatusFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSPrepStatus {
        
        private AlsPrepStateEnum prepStateField;
        
        private int prepFailCodeField;
        
        private ulong prepOpCounterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AlsPrepStateEnum PrepState {
            get {
                return this.prepStateField;
            }
            set {
                this.prepStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PrepFailCode {
            get {
                return this.prepFailCodeField;
            }
            set {
                this.prepFailCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong PrepOpCounter {
            get {
                return this.prepOpCounterField;
            }
            set {
                this.prepOpCounterField = value;
            }
        }
    }
    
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
}

#pragma warning restore 1591
