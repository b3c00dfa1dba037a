/*
 * Declares a process interface built on IRCProcessIFMethod whose one added call returns an
 * IRCAuxTraceRunInfo for an Int32 trace number through an out parameter.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
	using System;
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ProcessInterfaces;
	using Agilent.RapidControl.DataInterfaces;

	[ComVisible(true)]
	[GuidAttribute("613B0A7C-4B77-4a96-B4DE-D1A3A6126BE3")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	// IRCProcessIFAuxTrace
	public interface IRCProcessIFAuxTrace : IRCProcessIFMethod, IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
	{
		void GetAuxTraceRunInfo(Int32 traceNumber, out IRCAuxTraceRunInfo traceRunInfo);
	}
}
