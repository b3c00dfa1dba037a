namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// None is 0 and so the default for an unset field.
    /// </summary>
    public enum FlowSplitterSetupMode
    {
        /// <summary>None</summary>
        None,
        /// <summary>Constant Split Ratio</summary>
        ConstantSplitRatio,
        /// <summary>Legacy Mode</summary>
        Legacy
    }
}
