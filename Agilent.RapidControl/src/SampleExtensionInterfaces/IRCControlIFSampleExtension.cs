/*
 * Declares a COM dual control interface that receives sample extension values as an array of
 * IRCKeyValue entries.
 */
namespace Agilent.RapidControl.SampleExtensionInterfaces
{
	using System.Runtime.InteropServices;
	using KeyValueInterfaces;

	[ComVisible(true)]
	[GuidAttribute("6690D85A-EB61-4fd1-AE80-49C70621C29E")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCControlIFSampleExtension : IRCIFBase
	{
        void SetSampleExtensionValues(IRCKeyValue[] sampleExtensionValues);
	}
}
