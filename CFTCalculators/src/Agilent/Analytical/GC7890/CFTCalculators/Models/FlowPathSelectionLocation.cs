namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Flow path selection location.
    /// </summary>
    public enum FlowPathSelectionLocation
    {
        /// <summary>
        /// No Flow Path Selection Defined
        /// </summary>
        None,
        /// <summary>
        /// Flow Path Selection module connected to Front Inlet
        /// </summary>
        FrontInlet,
        /// <summary>
        /// Flow Path Selection module connected Back Inlet
        /// </summary>
        BackInlet
    }
}
