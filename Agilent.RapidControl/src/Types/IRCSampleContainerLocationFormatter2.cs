using System;
using System.Runtime.InteropServices;


namespace Agilent.RapidControl.Types
{
    /// <summary>
    /// This interface describes the SampleContainer Location Formatter
    /// </summary>
    [Guid("DD8FFFB9-13FE-4265-B4F3-272654651DD8")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRCSampleContainerLocationFormatter2 : IRCSampleContainerLocationFormatter
    {
        /// <summary>
        /// This method is used in order to bring the SampleLocationIdentifier2 into a string which is understood by the device
        /// </summary>
        string Format2(IRCSampleLocationIdentifier2 address, IRCSampleContainerDeviceFormattingInfo2 sampleContainerDeviceFormattingInfo);

        /// <summary>
        /// This method is during Method read-in in order to parse the method sample location string and take it into the SampleLocationIdentifier2
        /// </summary>
        IRCSampleLocationIdentifier2 Parse2(string addressString, IRCSampleContainerDeviceFormattingInfo2 sampleContainerDeviceFormattingInfo);
    }
}
