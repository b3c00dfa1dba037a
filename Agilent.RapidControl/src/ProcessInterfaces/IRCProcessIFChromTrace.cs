/*
 * Declares a process interface built on IRCProcessIFMethod whose one added call returns an
 * IRCChromTraceRunInfo for an Int32 trace number through an out parameter.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
	using System;
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ProcessInterfaces;
	using Agilent.RapidControl.DataInterfaces;

	[ComVisible(true)]
	[GuidAttribute("E733DB87-7EBA-4e66-ACA6-5E6016BE13E2")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	// IRCProcessIFChromTrace
	public interface IRCProcessIFChromTrace : IRCProcessIFMethod, IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
	{
		void GetChromTraceRunInfo(Int32 traceNumber, out IRCChromTraceRunInfo traceRunInfo);
	}
}
