/*
 * Holds lowercase URL scheme names as constants; because they are const, their values are copied
 * into callers when those callers are compiled.
 */
namespace Agilent.RapidControl.NetworkAccessProxies {
    public static class NetworkAccessUrlScheme {
        public const string Http = "http";
        public const string Https = "https";
    }
}
