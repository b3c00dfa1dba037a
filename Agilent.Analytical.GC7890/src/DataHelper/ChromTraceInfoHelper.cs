/*
 * A property bag describing a chromatographic trace: the inherited name, detector, axis and signal
 * ID fields, plus three boolean traits and an IRCChemStationTraceInfo reference.
 */
namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Summary description for ChromTraceInfoHelper.
	/// </summary>
	public class ChromTraceInfoHelper : TraceInfoBaseHelper, Agilent.RapidControl.DataInterfaces.IRCChromTraceInfo
	{
		private bool m_IsIntegrable;
		public bool IsIntegrable
		{
			get{return m_IsIntegrable;}
			set{m_IsIntegrable = value;}
		}
		private bool m_WantMultiChannnel;
		public bool WantMultiChannnel
		{
			get{return m_WantMultiChannnel;}
			set{m_WantMultiChannnel = value;}
		}
		private bool m_IsEquidistant;
		public bool IsEquidistant
		{
			get{return m_IsEquidistant;}
			set{m_IsEquidistant = value;}
		}
		private Agilent.RapidControl.DataInterfaces.IRCChemStationTraceInfo m_ChemStationTraceInfo;
		public Agilent.RapidControl.DataInterfaces.IRCChemStationTraceInfo ChemStationTraceInfo
		{
			get{return m_ChemStationTraceInfo;}
			set{m_ChemStationTraceInfo = value;}
		}

		/// <summary>
		/// Chains to the parameterless base constructor, so names, axis values and SignalID parts
		/// all stay at their defaults until set through properties.
		/// </summary>
		public ChromTraceInfoHelper()
		{
		}
	}
}
