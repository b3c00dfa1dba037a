/*
 * Scale settings for a trace: an integer scale type and a minimum and maximum range. The
 * constructor sets them, and they are exposed under Trace-prefixed property names.
 * AuxTraceRunInfoHelper holds one through Scaling.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Scaling settings of a trace.
	/// </summary>
	public class TraceRunInfoScalingHelper : IRCTraceRunInfoScaling
	{
		private double m_MaxScaleRange;
		private double m_MinScaleRange;
		private int m_ScaleType;

		/// <summary>
		/// Both ranges are stored as given, and nothing here checks that the minimum is below the
		/// maximum.
		/// </summary>
		public TraceRunInfoScalingHelper(int scaleType, double minScaleRange, double maxScaleRange)
		{
			m_ScaleType = scaleType;
			m_MinScaleRange = minScaleRange;
			m_MaxScaleRange = maxScaleRange;
		}

		public double TraceMaxScaleRange
		{
			get{return m_MaxScaleRange;}
			set{m_MaxScaleRange = value;}
		}
		public double TraceMinScaleRange
		{
			get{return m_MinScaleRange;}
			set{m_MinScaleRange = value;}
		}
		public int TraceScaleType
		{
			get{return m_ScaleType;}
			set{m_ScaleType = value;}
		}
	}
}
