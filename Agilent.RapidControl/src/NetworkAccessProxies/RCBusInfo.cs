using System;

namespace Agilent.RapidControl.NetworkAccessProxies
{
      /// <summary>
      /// Holds the target address and an optional resource name for an access request; both are
      /// fixed at construction.
      /// </summary>
      public class RCInboundAccessRequest
    {
        /// <constructor>
        /// Creates a new <see cref="RCInboundAccessRequest"/>.
        /// </constructor>
        /// <param name="targetUrl">The desired outbound access URL.</param>
        /// <param name="optionalResourceName">An optional resource name for debugging.</param>
        public RCInboundAccessRequest(System.Uri targetUrl, string optionalResourceName = null)
        {
            this.TargetUrl = targetUrl;
            // A missing resource name becomes an empty string, so readers never see null here.
            this.ResourceName = optionalResourceName??String.Empty;
        }

        public string ResourceName { get; }
        public Uri TargetUrl { get; }
    }

    /// <summary>
    /// EventArgs argument which is used when inbounds are closed
    /// </summary>
    public class InboundAccessWasClosedEventArgs : System.EventArgs
    {
        /// <constructor>
        /// Creates a new <see cref="InboundAccessWasClosedEventArgs"/>.
        /// </constructor>
        /// <param name="invalidatedInboundAccessResponse">The invalidated instance of a <see cref="RCInboundAccessResponse"/></param>
        public InboundAccessWasClosedEventArgs(IRCInboundAccessResponse invalidatedInboundAccessResponse)
        {
            // The response is stored as given; the event only reports which access is no longer
            // valid.
            this.InvalidatedInboundAccess = invalidatedInboundAccessResponse;
        }

        public IRCInboundAccessResponse InvalidatedInboundAccess { get; }
    }
}
