using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Agilent.Analytical.WS7890.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PneumaticConnectionEnum {
        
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
        THIRD_DETECTOR,
        
        /// <remarks/>
        PCM_A_CHANNEL_A,
        
        /// <remarks/>
        PCM_A_CHANNEL_B,
        
        /// <remarks/>
        PCM_B_CHANNEL_A,
        
        /// <remarks/>
        PCM_B_CHANNEL_B,
        
        /// <remarks/>
        PCM_C_CHANNEL_A,
        
        /// <remarks/>
        PCM_C_CHANNEL_B,
        
        /// <remarks/>
        AUX_PRESSURE_1,
        
        /// <remarks/>
        AUX_PRESSURE_2,
        
        /// <remarks/>
        AUX_PRESSURE_3,
        
        /// <remarks/>
        AUX_PRESSURE_4,
        
        /// <remarks/>
        AUX_PRESSURE_5,
        
        /// <remarks/>
        AUX_PRESSURE_6,
        
        /// <remarks/>
        AUX_PRESSURE_7,
        
        /// <remarks/>
        AUX_PRESSURE_8,
        
        /// <remarks/>
        AUX_PRESSURE_9,
        
        /// <remarks/>
        END_TO_END_1,
        
        /// <remarks/>
        END_TO_END_2,
        
        /// <remarks/>
        END_TO_END_3,
        
        /// <remarks/>
        END_TO_END_4,
        
        /// <remarks/>
        VACUUM,
        
        /// <remarks/>
        AED,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        QQQBF,
        
        /// <remarks/>
        PSDEPC1,
        
        /// <remarks/>
        PSDEPC2,
        
        /// <remarks/>
        FOURTH_DETECTOR,
        
        /// <remarks/>
        PSDEPC3,
        
        /// <remarks/>
        PSDEPC4,
        
        /// <remarks/>
        PCM_D_CHANNEL_A,
        
        /// <remarks/>
        PCM_D_CHANNEL_B,
        
        /// <remarks/>
        CFT_1,
        
        /// <remarks/>
        CFT_2,
        
        /// <remarks/>
        CFT_3,
        
        /// <remarks/>
        CFT_4,
    }
}
