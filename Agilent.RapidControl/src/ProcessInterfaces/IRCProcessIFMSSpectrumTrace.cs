/*
 * Declares a process interface built on IRCProcessIFMethod whose one added call returns an
 * IRCMSSpectrumTraceRunInfo for an Int32 trace number through an out parameter.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
	using System;
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ProcessInterfaces;
	using Agilent.RapidControl.DataInterfaces;

	[ComVisible(true)]
	[GuidAttribute("13317F65-C75B-447F-B01E-1D292712D59C")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	// IRCProcessIFMSSpectrumTrace
	public interface IRCProcessIFMSSpectrumTrace : IRCProcessIFMethod, IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
	{
		void GetMSSpectrumTraceRunInfo(Int32 traceNumber, out IRCMSSpectrumTraceRunInfo traceRunInfo);
	}
}
