using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Agilent.Analytical.WS7890.Client {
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
}
