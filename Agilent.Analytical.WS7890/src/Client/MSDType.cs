using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Agilent.Analytical.WS7890.Client {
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
}
