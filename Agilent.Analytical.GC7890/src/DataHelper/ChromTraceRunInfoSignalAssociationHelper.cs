/*
 * Wraps one integer signal association value behind IRCChromTraceRunInfoSignalAssociation; the
 * chromatographic and UV spectrum run-info helpers hold it through that interface.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Signal association of a chromatographic trace.
	/// </summary>
	public class ChromTraceRunInfoSignalAssociationHelper : IRCChromTraceRunInfoSignalAssociation
	{
		/// <summary>
		/// Stored exactly as given, with no range check, and the setter can replace it later.
		/// </summary>
		private int m_SignalAssociation;

		public ChromTraceRunInfoSignalAssociationHelper(int signalAssociation)
		{
			m_SignalAssociation = signalAssociation;
		}

		public int SignalAssociation
		{
			get{return m_SignalAssociation;}
			set{m_SignalAssociation = value;}
		}
	}
}
