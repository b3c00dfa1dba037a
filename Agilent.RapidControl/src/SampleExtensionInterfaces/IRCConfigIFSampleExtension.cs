/*
 * Declares a COM dual configuration interface that lists the available sample extensions as
 * IRCKeyIdentification entries.
 */
namespace Agilent.RapidControl.SampleExtensionInterfaces
{
	using System.Runtime.InteropServices;
	using KeyValueIdentificationInterfaces;

	[ComVisible(true)]
	[GuidAttribute("B57F6E90-6B9B-4350-B34D-291C1EE946DE")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFSampleExtension : IRCIFBase
	{
        IRCKeyIdentification[] GetSampleExtensions();
    }
}
