namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Unknown is 0 and so the default for an unset field.
    /// </summary>
    public enum MSDTypes
    {
        /// <summary>The unknown type of MSD</summary>
        Unknown,

        /// <summary>Core MSD</summary>
        SingleQuad,

        /// <summary>TQ MSD</summary>
        TripleQuad,

        /// <summary>QTOF MSD</summary>
        QTOF
    }
}
