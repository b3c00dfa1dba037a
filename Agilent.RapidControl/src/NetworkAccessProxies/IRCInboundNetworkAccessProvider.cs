/*
 * Declares a provider, hidden from COM, that answers an inbound access request with an
 * IRCInboundAccessResponse, raises an event when such access closes, and takes a granted response
 * back for disposal.
 */
namespace Agilent.RapidControl.NetworkAccessProxies {
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.InterfaceAccess;

    [ComVisible(false)]
    public interface IRCInboundNetworkAccessProvider : IRCNetworkAccessProvider, IRCInterfaceAccessProvider {
       IRCInboundAccessResponse RequestInboundNetworkAccess(RCInboundAccessRequest request);

       event EventHandler<InboundAccessWasClosedEventArgs> NetworkAccessWasClosed;

       void DisposeNetworkAccess( IRCInboundAccessResponse grantedAccess);
    }
}
