/*
 * Declares a COM dual process interface that validates an IRCKeyValue array of sample extension
 * values, returning an overall result and, through an out parameter, an array of results.
 */
namespace Agilent.RapidControl.SampleExtensionInterfaces
{
	using System.Runtime.InteropServices;
	using KeyValueInterfaces;

	[ComVisible(true)]
	[GuidAttribute("9E253B53-F51C-44ca-A829-4AAAA3CC49E2")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCProcessIFSampleExtension : IRCIFBase
	{
        IRCSampleExtensionValidationResult ValidateSampleExtensionValues(IRCKeyValue[] sampleExtensionValues, out IRCSampleExtensionValidationResult[] validationResults);
    }
}
