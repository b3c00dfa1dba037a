namespace Agilent.RapidControl.Types
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface describes the address of a module in a Linear Sample Container (Sample Position).
    /// </summary>
    [Guid("17CFE081-3F27-4A97-9569-77212853FD51")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCLinearSampleContainerAddress2 : IRCSampleContainerAddress2
    {
        /// <summary>
        /// Defines the linear sample return address.  The address consists of  a single unsigned integer starting
        ///  at 0 and continuously increasing each location by 1, i.e. 0, 1, 2, 3, 4, 5,…
        /// </summary>
        uint SampleAddress { get; }

        /// <summary>
        /// Indicates whether <see cref="SampleAddress"/> is specified.
        /// </summary>
        bool SampleAddressSpecified { get; }
    }
}
