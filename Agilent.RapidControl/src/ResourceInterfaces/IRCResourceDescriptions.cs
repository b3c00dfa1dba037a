/*
 * Extends IRCResources with description lookups that return IRCKeyIdentification, either for one
 * ID, for an ID array or for a category string.
 */
namespace Agilent.RapidControl.ResourceInterfaces
{
	using System;
	using System.Runtime.InteropServices;
    using KeyValueIdentificationInterfaces;

	[ComVisible(true)]
	[GuidAttribute("82DB52AA-3FEA-4cb2-BED7-85D0932C9D6D")]
	[InterfaceTypeAttribute( ComInterfaceType.InterfaceIsDual )]
	// IRCResourceDescriptions
	public interface IRCResourceDescriptions : IRCResources 
	{
		IRCKeyIdentification [] GetResourceDescriptions( String [] ids );

		IRCKeyIdentification GetResourceDescription( String id );

		/// <summary>
		/// This overload differs from the ID-array one only in its parameter type; COM has no
		/// overloading, so the type library exporter gives it a decorated name.
		/// </summary>
		IRCKeyIdentification [] GetResourceDescriptions( String strCategory );

	}
}
