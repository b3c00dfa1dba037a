namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Unknown is 0, the default. Values are implicit, so inserting a member renumbers the ones
    /// after it.
    /// </summary>
    public enum VacuumPumpType
    {
        /// <summary>The unknown</summary>
        Unknown,

        /// <summary>The diffusion</summary>
        Diffusion,

        /// <summary>The turbo</summary>
        Turbo,

        /// <summary>The performance turbo</summary>
        PerformanceTurbo,

        /// <summary>The split flow turbo</summary>
        SplitFlowTurbo,

        /// <summary>The split flow turbo plus2X</summary>
        SplitFlowTurboPlus2X,
    }
}
