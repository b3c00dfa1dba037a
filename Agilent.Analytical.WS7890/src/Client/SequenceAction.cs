using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Agilent.Analytical.WS7890.Client {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SequenceAction {        
        /// <remarks/>
        PAUSE,        
        /// <remarks/>
        SKIP,        
        /// <remarks/>
        ABORT,        
        /// <remarks/>
        CONTINUE = 4,
    }
}
