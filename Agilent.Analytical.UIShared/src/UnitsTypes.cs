namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// The kind of quantity a field holds; QPInfo.SetupField picks units, multiplier and limits
    /// from it. None must stay 0: a new QPInfo starts at 0 and SetupField skips the type it holds.
    /// </summary>
    public enum UnitsTypes
    {
        None,
        Flow,
        LongLengths,
        ShortLengths,
        Pressure,
        RateOfFlow,
        RateOfPressure,
        RateOfTemperature,
        Temperature,
        Time,
        Velocity,
        Volume,
        Percentage,
        Dimensionless
    }
}
