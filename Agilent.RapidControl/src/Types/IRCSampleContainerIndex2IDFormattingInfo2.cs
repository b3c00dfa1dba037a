namespace Agilent.RapidControl.Types
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface describes the Index - ID Mapping Information of the device
    /// </summary>
    [Guid("9195A09D-F217-4B95-BB33-08FECC14B38F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCSampleContainerIndex2IDFormattingInfo2 : IRCSampleContainerDeviceFormattingInfo2
    {
        /// <summary>
        /// This loop provide a mapping of the Location ID (NRlphabetL) to a simple integer index (0,1,2..N)
        /// </summary>
        IRCLocationID2IndexMapping2[] LocationID2IndexMapping { get; }
    }
}
