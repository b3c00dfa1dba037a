/*
 * Declares a provider, hidden from COM, that reports whether a target URL scheme is supported in a
 * given direction and which proxy URL scheme goes with that target scheme.
 */
namespace Agilent.RapidControl.NetworkAccessProxies {
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.InterfaceAccess;

   
    [ComVisible(false)]
    public interface IRCNetworkAccessProvider : IRCInterfaceAccessProvider {
       bool IsTargetUrlSchemeSupported(string targetScheme, ETargetAccessDirection targetAccessDirection);

       string GetProxyUrlSchemeForTargetUrlScheme( string targetScheme, ETargetAccessDirection targetAccessDirection);
   }
}
