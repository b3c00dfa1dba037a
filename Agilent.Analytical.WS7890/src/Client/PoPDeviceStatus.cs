using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Agilent.Analytical.WS7890.Client {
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
}
