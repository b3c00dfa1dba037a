namespace Agilent.Analytical.UIShared
{
    /// <summary>Where SetpointAndActual shows its setpoint label: left of the boxes or above them.</summary>
    public enum SetpointLabelLocation
    {
        Left,
        Top
    }
}
