/*
 * A two-flag property bag for post-run acquisition, set together by the constructor and held
 * through PostRunACQ by the chromatographic, auxiliary and UV spectrum run-info helpers.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Post-run acquisition settings of a trace.
	/// </summary>
	public class TraceRunInfoPostRunACQHelper : IRCTraceRunInfoPostRunACQ
	{
		private bool m_ClearData;
		private bool m_EnablePostRunACQ;

		/// <summary>
		/// There is no parameterless constructor, so both flags must be supplied.
		/// </summary>
		public TraceRunInfoPostRunACQHelper(bool clearData, bool enablePostRunACQ)
		{
			m_ClearData = clearData;
			m_EnablePostRunACQ = enablePostRunACQ;
		}

		public bool ClearData
		{
			get{return m_ClearData;}
			set{m_ClearData = value;}
		}
		public bool EnablePostRunACQ
		{
			get{return m_EnablePostRunACQ;}
			set{m_EnablePostRunACQ = value;}
		}
	}
}
