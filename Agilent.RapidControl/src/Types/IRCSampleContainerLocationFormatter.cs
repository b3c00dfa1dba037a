using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
	/// <summary>
	/// This interface describes the SampleContainer Location Formatter
	/// </summary>
	[Guid("4E2666B0-94B9-447E-839B-5F93B6EE1EF9")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRCSampleContainerLocationFormatter
	{
    
    /// <summary>
    /// This method is used in order to bring the SampleLocationIdentifier into a string which is understood by the device
    /// </summary>
    string Format(IRCSampleLocationIdentifier address, IRCSampleContainerDeviceFormattingInfo sampleContainerDeviceFormattingInfo);
    /// <summary>
    /// This method is during Method read-in in order to parse the method sample location string and take it into the SampleLocationIdentifier
    /// </summary>
    IRCSampleLocationIdentifier Parse(string addressString, IRCSampleContainerDeviceFormattingInfo sampleContainerDeviceFormattingInfo);
	};
}
