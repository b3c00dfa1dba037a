using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Agilent.Analytical.WS7890.Client {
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
}
