/*
 * Common run settings of a trace: run time, sample frequency, trace name and y-axis title and
 * multiplier, over TraceInfoExHelper's signal ID parts. The chromatographic, auxiliary and UV
 * spectrum run-info classes extend it.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Summary description for TraceRunInfoBaseHelper.
	/// </summary>
	public class TraceRunInfoBaseHelper : TraceInfoExHelper, IRCTraceRunInfoBase
	{
		private double m_RunTime;
		public double RunTime
		{
			get{return m_RunTime;}
			set{m_RunTime = value;}
		}
		private double m_SampleFreq;
		public double SampleFreq
		{
			get{return m_SampleFreq;}
			set{m_SampleFreq = value;}
		}
		/// <summary>
		/// Separate from TraceInfoBaseHelper.TraceName; the two hierarchies share no storage for
		/// these values.
		/// </summary>
		private string m_TraceName;
		public string TraceName
		{
			get{return m_TraceName;}
			set{m_TraceName = value;}
		}
		private double m_YAxisMult;
		public double YAxisMult
		{
			get{return m_YAxisMult;}
			set{m_YAxisMult = value;}
		}
		private string m_YAxisTitle;
		public string YAxisTitle
		{
			get{return m_YAxisTitle;}
			set{m_YAxisTitle = value;}
		}
	}
}
