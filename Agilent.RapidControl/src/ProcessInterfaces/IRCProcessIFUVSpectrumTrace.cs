/*
 * Declares a process interface built on IRCProcessIFMethod whose one added call returns an
 * IRCUVSpectrumTraceRunInfo for an Int32 trace number through an out parameter.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
	using System;
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ProcessInterfaces;
	using Agilent.RapidControl.DataInterfaces;

	[ComVisible(true)]
	[GuidAttribute("12145557-7FAF-4ae4-AAE6-8F2492E24F28")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	// IRCProcessIFUVSpectrumTrace
	public interface IRCProcessIFUVSpectrumTrace : IRCProcessIFMethod, IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
	{
		void GetUVSpectrumTraceRunInfo(Int32 traceNumber, out IRCUVSpectrumTraceRunInfo traceRunInfo);
	}
}
