/*
 * Declares a process interface built on IRCProcessIFMethod that gives, for each Int32 trace
 * number, expected trace data as separate time and data arrays, and a scale type with a minimum
 * and maximum range.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
	using System;
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ProcessInterfaces;

	[ComVisible(true)]
	[GuidAttribute("3834F919-AA69-4777-B496-DC182681F3EB")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	// IRCProcessIFExpectedTrace
	public interface IRCProcessIFExpectedTrace : IRCProcessIFMethod, IRCProcessIFBase, 
		IRCIFBase, IRCProcessIFBaseEvents
	{
		/// <summary>
		/// Both out arrays are marshaled to COM as SAFEARRAYs of doubles, next to the Boolean
		/// return value.
		/// </summary>
		Boolean GetExpectedTraceData(Int32 traceNumber, 
			[MarshalAs(UnmanagedType.SafeArray)] out Double[] time, 
			[MarshalAs(UnmanagedType.SafeArray)] out Double[] data);

		void GetExpectedTraceScaling(Int32 traceNumber, out Int32 scaleType, 
			out Double minScaleRange, out Double maxScaleRange);
	}
}
