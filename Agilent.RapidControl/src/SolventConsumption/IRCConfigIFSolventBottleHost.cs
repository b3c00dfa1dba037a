namespace Agilent.RapidControl.SolventConsumption
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using Agilent.RapidControl.ConfigInterfaces;

    /// <summary>
    /// Kept out of COM because members return generic IEnumerable types.
    /// </summary>
    [ComVisible(false)]
    public interface IRCConfigIFSolventBottleHost : IRCConfigIFBase
    {
        /// <summary>
        /// Tells the caller whether GetSolventBottlePositionDescriptions provides data, so the call
        /// can be skipped when it does not.
        /// </summary>
        bool SupportsSolventBottlePositionDescriptions { get; }

        /// <summary>
        /// Tells the caller whether the device can sense solvent in its bottles.
        /// </summary>
        bool SupportsSolventSensing { get; }

        /// <summary>
        /// Host plugin implements this to provide an enumerator for SolventBottlePositionDescriptions originating from driver capabilities or pressumptuions.
        /// </summary>
        IEnumerable<RCSolventBottlePositionDescription> GetSolventBottlePositionDescriptions();

        /// <summary>
        /// Host plugin implements this to provide an enumerator for RCSolventBottleCompartmentDescriptions
        /// </summary>
        IEnumerable<RCSolventBottleCompartmentUiDescription> GetSolventBottleCompartmentUiDescriptions();
    };
}
