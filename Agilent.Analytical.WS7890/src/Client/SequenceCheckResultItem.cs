using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Agilent.Analytical.WS7890.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SequenceCheckResultItem {
        
        /// <remarks/>
        SEQUENCE_VALID,
        
        /// <remarks/>
        SEQUENCE_WARNINGS,
        
        /// <remarks/>
        SEQUENCE_INVALID,
    }
}
