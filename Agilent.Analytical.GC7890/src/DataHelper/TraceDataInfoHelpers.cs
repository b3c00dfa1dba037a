/*
 * Per-block descriptors for four kinds of trace data. Chromatographic, auxiliary and UV spectrum
 * blocks carry only an end-of-data flag, while monitor blocks also carry start, reset and index
 * markers plus a trace name and y-axis data. Each type is a settable property bag filled through
 * its constructor.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Data block information of a chromatographic trace.
	/// </summary>
	public class ChromTraceDataInfoHelper : IRCChromTraceDataInfo
	{
		private bool m_EndOfData;

		public ChromTraceDataInfoHelper(bool endOfData)
		{
			m_EndOfData = endOfData;
		}

		public bool EndOfData
		{
			get{return m_EndOfData;}
			set{m_EndOfData = value;}
		}
	}

	/// <summary>
	/// Data block information of a monitor trace.
	/// </summary>
	public class MonitorTraceDataInfoHelper : TraceInfoExHelper, IRCMonitorTraceDataInfo
	{
		private bool m_ContainsStart;
		private bool m_ResetData;
		private int m_StartIndex;
		/// <summary>
		/// These are declared here because this class derives from TraceInfoExHelper rather than
		/// TraceInfoBaseHelper, which keeps its own copies of these fields.
		/// </summary>
		private string m_TraceName;
		private double m_YAxisMult;
		private string m_YAxisTitle;

		public MonitorTraceDataInfoHelper(string signalId, bool containsStart, bool resetData, int startIndex, string traceName, string yAxisTitle, double yAxisMult)
		{
			m_ContainsStart = containsStart;
			m_ResetData = resetData;
			m_StartIndex = startIndex;
			m_TraceName = traceName;
			m_YAxisTitle = yAxisTitle;
			m_YAxisMult = yAxisMult;
			// During construction the descriptive-ID flag is still false, so this assignment
			// parses signalId. For "ABC1X", DeviceShortName becomes "ABC", SignalIndex 1 and
			// DetectorPositionID "X". An ID shorter than three characters, or one whose
			// second-to-last character is not a digit, leaves those fields unset.
			SignalID = signalId;
		}

		public bool ContainsStart
		{
			get{return m_ContainsStart;}
			set{m_ContainsStart = value;}
		}
		public bool ResetData
		{
			get{return m_ResetData;}
			set{m_ResetData = value;}
		}
		public int StartIndex
		{
			get{return m_StartIndex;}
			set{m_StartIndex = value;}
		}
		public string TraceName
		{
			get{return m_TraceName;}
			set{m_TraceName = value;}
		}
		public double YAxisMult
		{
			get{return m_YAxisMult;}
			set{m_YAxisMult = value;}
		}
		public string YAxisTitle
		{
			get{return m_YAxisTitle;}
			set{m_YAxisTitle = value;}
		}
	}

	/// <summary>
	/// Data block information of an auxiliary trace.
	/// </summary>
	public class AuxTraceDataInfoHelper : IRCAuxTraceDataInfo
	{
		private bool m_EndOfData;

		public AuxTraceDataInfoHelper(bool endOfData)
		{
			m_EndOfData = endOfData;
		}

		public bool EndOfData
		{
			get{return m_EndOfData;}
			set{m_EndOfData = value;}
		}
	}

	/// <summary>
	/// Data block information of a UV spectrum trace.
	/// </summary>
	public class UVSpectrumTraceDataInfoHelper : IRCUVSpectrumTraceDataInfo
	{
		private bool m_EndOfData;

		public UVSpectrumTraceDataInfoHelper(bool endOfData)
		{
			m_EndOfData = endOfData;
		}

		public bool EndOfData
		{
			get{return m_EndOfData;}
			set{m_EndOfData = value;}
		}
	}
}
