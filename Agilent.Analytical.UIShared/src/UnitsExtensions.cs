namespace Agilent.Analytical.UIShared
{
    /// <summary>Formatting of raw values as extension methods (value.RawToFormat(unit)).</summary>
    public static class UnitsExtensions
    {
        /// <summary>The raw value in the display units of its kind, with the unit name.</summary>
        public static string RawToFormat(this double value, UnitsTypes unit) => Units.RawToFormat(value, unit);
    }
}
