namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// Carrier gases known to FlowEngine. Unknown (0) is a gas not set or not listed; FlowEngine
    /// gives it the coefficients for non-standard gases.
    /// </summary>
    public enum GasType
    {
        Unknown,
        He,
        H2,
        N2,
        Ar,
        ArMe,
        Air,
        O2,
        CO2
    }
}
