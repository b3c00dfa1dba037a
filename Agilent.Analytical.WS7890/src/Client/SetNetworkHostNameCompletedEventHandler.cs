using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Agilent.Analytical.WS7890.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void SetNetworkHostNameCompletedEventHandler(object sender, SetNetworkHostNameCompletedEventArgs e);
}
