/*
 * A property bag of chromatographic-trace run settings: acquisition, integration and equidistance
 * flags, a run delay, and nested post-run acquisition and signal association objects, on top of
 * the base run time and axis fields.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Run settings of a chromatographic trace.
	/// </summary>
	public class ChromTraceRunInfoHelper : TraceRunInfoBaseHelper, IRCChromTraceRunInfo
	{
		private bool m_Acquire;
		public bool Acquire
		{
			get{return m_Acquire;}
			set{m_Acquire = value;}
		}
		private bool m_IsIntegrable;
		public bool IsIntegrable
		{
			get{return m_IsIntegrable;}
			set{m_IsIntegrable = value;}
		}
		private IRCTraceRunInfoPostRunACQ m_PostRunACQ;
		public IRCTraceRunInfoPostRunACQ PostRunACQ
		{
			get{return m_PostRunACQ;}
			set{m_PostRunACQ = value;}
		}
		private double m_RunDelayTime;
		public double RunDelayTime
		{
			get{return m_RunDelayTime;}
			set{m_RunDelayTime = value;}
		}
		/// <summary>
		/// Holds an IRCChromTraceRunInfoSignalAssociation, such as a
		/// ChromTraceRunInfoSignalAssociationHelper wrapping one int, and stays null until
		/// assigned.
		/// </summary>
		private IRCChromTraceRunInfoSignalAssociation m_SignalAssociation;
		public IRCChromTraceRunInfoSignalAssociation SignalAssociation
		{
			get{return m_SignalAssociation;}
			set{m_SignalAssociation = value;}
		}
		private bool m_IsEquidistant;
		public bool IsEquidistant
		{
			get{return m_IsEquidistant;}
			set{m_IsEquidistant = value;}
		}

		/// <summary>
		/// Leaves every field at its default: flags false, delay 0 and nested objects null.
		/// </summary>
		public ChromTraceRunInfoHelper()
		{
		}
	}
}
