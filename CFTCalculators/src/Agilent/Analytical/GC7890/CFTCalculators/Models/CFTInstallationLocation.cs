namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Installation Location.
    /// </summary>
    public enum CFTInstallationLocation
    {

        /// <summary>
        /// CFT is installed on right front side
        /// </summary>
        RightFront,

        /// <summary>
        /// CFT is installed on right back side
        /// </summary>
        RightBack,

        /// <summary>
        /// CFT is installed on left front side
        /// </summary>
        LeftFront,

        /// <summary>
        /// CFT is installed on left back side
        /// </summary>
        LeftBack,
    }
}
