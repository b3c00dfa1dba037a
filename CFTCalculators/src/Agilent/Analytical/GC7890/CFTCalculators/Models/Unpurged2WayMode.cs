namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// unpurged2way mode
    /// </summary>
    public enum Unpurged2WayMode
    {
        /// <summary>
        /// The post column split peak indicates the restrictor is before the atm tee
        /// </summary>
        PostColumnSplit,

        /// <summary>
        /// The pre column split peak indicates the restrictor is after the atm tee
        /// </summary>
        PreColumnSplit,
    }
}
