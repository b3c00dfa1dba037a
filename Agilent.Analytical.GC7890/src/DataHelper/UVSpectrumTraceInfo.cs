/*
 * Describes a UV spectrum trace: the inherited name, detector, y-axis and signal ID fields, plus
 * an integer type, an x-axis title and multiplier, and an IRCChemStationTraceInfo reference.
 */
using System;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Summary description for UVSpectrumTraceInfo.
	/// </summary>
	public class UVSpectrumTraceInfo : TraceInfoBaseHelper, Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceInfo
	{
		private int m_Type;
		public int Type
		{
			get{return m_Type;}
			set{m_Type = value;}
		}
		private double m_XAxisMult;
		public double XAxisMult
		{
			get{return m_XAxisMult;}
			set{m_XAxisMult = value;}
		}
		private string m_XAxisTitle;
		public string XAxisTitle
		{
			get{return m_XAxisTitle;}
			set{m_XAxisTitle = value;}
		}
		private Agilent.RapidControl.DataInterfaces.IRCChemStationTraceInfo m_ChemStationTraceInfo;
		public Agilent.RapidControl.DataInterfaces.IRCChemStationTraceInfo ChemStationTraceInfo
		{
			get{return m_ChemStationTraceInfo;}
			set{m_ChemStationTraceInfo = value;}
		}

		/// <summary>
		/// Uses the parameterless base constructor, so the SignalID parts stay unset and the
		/// non-descriptive getter returns just "0" until a SignalID is assigned.
		/// </summary>
		public UVSpectrumTraceInfo()
		{
		}
	}
}
