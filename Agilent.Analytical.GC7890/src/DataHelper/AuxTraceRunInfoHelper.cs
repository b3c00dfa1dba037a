/*
 * A plain property bag of auxiliary-trace run settings: the base run time, sample frequency and
 * axis fields, plus a run-time flag and two nested setting objects.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Run settings of an auxiliary trace.
	/// </summary>
	public class AuxTraceRunInfoHelper : TraceRunInfoBaseHelper, IRCAuxTraceRunInfo
	{
		private bool m_AdjustRunTime;
		public bool AdjustRunTime
		{
			get{return m_AdjustRunTime;}
			set{m_AdjustRunTime = value;}
		}
		/// <summary>
		/// Null until assigned, because the default constructor sets none of these fields.
		/// </summary>
		private IRCTraceRunInfoPostRunACQ m_PostRunACQ;
		public IRCTraceRunInfoPostRunACQ PostRunACQ
		{
			get{return m_PostRunACQ;}
			set{m_PostRunACQ = value;}
		}
		private IRCTraceRunInfoScaling m_Scaling;
		public IRCTraceRunInfoScaling Scaling
		{
			get{return m_Scaling;}
			set{m_Scaling = value;}
		}

		public AuxTraceRunInfoHelper()
		{
		}
	}
}
