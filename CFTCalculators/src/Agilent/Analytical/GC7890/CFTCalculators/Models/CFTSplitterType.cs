namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// None is 0 and so the default for an unset field.
    /// </summary>
    public enum CFTSplitterType
    {
        /// <summary>The none</summary>
        None,

        /// <summary>The passive2 way</summary>
        Passive2Way,

        /// <summary>The purged2 way</summary>
        Purged2Way,

        /// <summary>The purged3 way</summary>
        Purged3Way,

        /// <summary>The deans switch</summary>
        DeansSwitch,

        /// <summary>The two by two</summary>
        TwoByTwo,

        /// <summary>The GCGC</summary>
        GCGC
    }
}
