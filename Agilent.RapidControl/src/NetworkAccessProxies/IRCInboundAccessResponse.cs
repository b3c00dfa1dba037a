/*
 * Describes the reply to an inbound access request: a grant flag plus proxy and target URIs.
 */
namespace Agilent.RapidControl.NetworkAccessProxies {
    using System;

    public interface IRCInboundAccessResponse {
        bool IsAccessGranted { get; }
        Uri ProxyUrl { get; }
        Uri TargetUrl { get; } 
    }
}
