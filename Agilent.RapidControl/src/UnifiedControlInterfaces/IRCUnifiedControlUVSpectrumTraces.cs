using System;
using System.Runtime.InteropServices;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.RapidControl.UnifiedControlInterfaces
{
	/// <summary>
	/// This interface is used for UV spectrum trace data.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true), Guid("C8D14675-FF4D-4041-BE6D-29E4C71B0428")]
	public interface IRCUnifiedControlUVSpectrumTraces : IRCUnifiedControlAuxTraces
	{
		/// <summary>
		/// This function gets the spectrum trace data that was acquired while a run was active.
		/// </summary>
		/// <param name="deviceNum">Device number of the instrument</param>
		/// <param name="traceNumber">Trace number of the desired data</param>
		/// <param name="UVSpectraArray">Trace array of UVSpectra</param>
		/// <param name="traceDataInfo">TraceDataInfo interface</param>
		void GetUVSpectrumRunTraceData(int deviceNum, int traceNumber,
			[MarshalAs(UnmanagedType.SafeArray)] out IRCUVSpectra[] UVSpectraArray,
			out IRCUVSpectrumTraceDataInfo traceDataInfo);

		/// <summary>
		/// This function gets the spectrum trace data start offset after the acquisition has finished
		/// </summary>
		/// <param name="deviceNum">Device number of the instrument</param>
		/// <param name="traceNumber">Trace number of the desired data</param>
		/// <param name="offSetTime">trace start offset information</param>
		void GetUVSpectrumRunTraceDataStartOffset(int deviceNum, int traceNumber,
			out double offSetTime);
	}
}
