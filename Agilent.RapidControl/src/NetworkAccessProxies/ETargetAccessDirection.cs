/*
 * Lists network access directions; Undefined comes first, so it is value 0 and the default of any
 * unset field.
 */
namespace Agilent.RapidControl.NetworkAccessProxies {
    public enum ETargetAccessDirection {
        Undefined,
        Inbound,
        Outbound
    }
}
