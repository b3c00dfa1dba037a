using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Agilent.Analytical.WS7890.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PositionID {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        FRONT_INLET,
        
        /// <remarks/>
        BACK_INLET,
        
        /// <remarks/>
        FRONT_DETECTOR,
        
        /// <remarks/>
        BACK_DETECTOR,
        
        /// <remarks/>
        VALVE_BOX,
        
        /// <remarks/>
        SECONDARY_FRONT_DETECTOR,
        
        /// <remarks/>
        SECONDARY_BACK_DETECTOR,
        
        /// <remarks/>
        MSD_TRANSFER_LINE,
        
        /// <remarks/>
        NICKEL_CATALYST,
        
        /// <remarks/>
        CRYO_TRAP,
        
        /// <remarks/>
        CRYO_FOCUS,
        
        /// <remarks/>
        AED_TRANSFER_LINE,
        
        /// <remarks/>
        USER_CONFIGURABLE,
        
        /// <remarks/>
        ISOTHERMAL_OVEN,
        
        /// <remarks/>
        ICPMS_INJECTOR,
        
        /// <remarks/>
        ICPMS_TRANSFER_LINE,
        
        /// <remarks/>
        ICPMS_AR_PREHEAT,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        IONTRAP_TRANSFER_LINE,
        
        /// <remarks/>
        G3520_TRANSFER_LINE,
        
        /// <remarks/>
        RIS_TRANSFER_LINE,
        
        /// <remarks/>
        HEATING_PLATE,
        
        /// <remarks/>
        IQ_FPD_SLAVED_ZONE,
        MultimodeInlet,
        TwoStageCryo,
        TwoStageCryo2,
        SingleStageCryo,
        Auxiliary1,
        Auxiliary2,
        Auxiliary3,
        AexysMS,
        Inert9000MS,
        TA4,
        TA6,
        Front_Headspace_Sampler,
        Enhanced_Headspace,
        gctFront,
        gctProportionalValveBoxModule,
        gctPeriphioralInterface,
        gctIQThermalAux1,
        gctIQThermalAux3,
        gctIQThermalAux4,
        gctIQThermalAux5,
        gctIQThermalAux7,
        gctIQThermalAuxMin,
        gctIQThermalAuxMax,
        gctValveboxInletModule,
        gctValveboxDetectorModule,
        gctLegacyTempAux_10_11_12_13,
        gctLegacyTempAux_14_15_20_25,
        gctLegacyTempAux_30_35_40_36,
        gctBaxterOven,
        gctMaxonOven,
    }
}
