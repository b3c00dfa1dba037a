/*
 * Declares the method settings calls that the trace, method format and method resolution
 * interfaces build on: set, get and default settings, all as strings, plus an obsolete
 * whole-method validation.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
    using System;
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.ProcessInterfaces;

    [ComVisible(true)]
    [GuidAttribute("8E921CC9-B389-47e5-9EC1-4CDC87187D2E")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	// IRCProcessIFMethod
    public interface IRCProcessIFMethod : IRCProcessIFBase, IRCIFBase, IRCProcessIFBaseEvents	{
		void SetMethodSettings(String xmlMethodSettings);
		void GetMethodSettings(out String xmlMethodSettings);

		void GetDefaultMethodSettings(out String xmlMethodSettings);

		[ObsoleteAttribute("ValidateEntireMethod() is obsolete. For method resolution see interface IRCProcessIFMethodResolution.")]
		Boolean ValidateEntireMethod();  
	}
}
