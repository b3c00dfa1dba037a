/*
 * Declares a COM dual interface that returns a package definition as an XML string and a
 * ResourceManager for looking up its resources.
 */
namespace Agilent.RapidControl.PackageDefinition
{
	using System.Resources;
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.PackageDefinition;

	[ComVisible(true)]
	[GuidAttribute("3C9B8F23-B156-4DC1-8A57-59FD2128F7E4")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCNetPackageDefinition
	{
		string GetPackageDefinitionXML();
		ResourceManager GetResourceManager();
	}
}
