/*
 * Run settings for a UV spectrum trace: acquisition and background-spectrum flags, a wavelength
 * range with a step, a run delay, and nested post-run and signal-association objects, over the
 * base run time, frequency and axis fields.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Run settings of a UV spectrum trace.
	/// </summary>
	public class UVSpectrumTraceRunInfoHelper : TraceRunInfoBaseHelper, IRCUVSpectrumTraceRunInfo
	{
		private bool m_Acquire;
		public bool Acquire
		{
			get{return m_Acquire;}
			set{m_Acquire = value;}
		}
		private bool m_EnabledBackgroundSpectrum;
		public bool EnabledBackgroundSpectrum
		{
			get{return m_EnabledBackgroundSpectrum;}
			set{m_EnabledBackgroundSpectrum = value;}
		}
		/// <summary>
		/// FromWavelength, ToWavelength and Step are stored independently; nothing here orders them
		/// or relates the step to the span.
		/// </summary>
		private double m_FromWavelength;
		public double FromWavelength
		{
			get{return m_FromWavelength;}
			set{m_FromWavelength = value;}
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
		/// Reuses the chromatographic signal association interface, so a
		/// ChromTraceRunInfoSignalAssociationHelper fits here too.
		/// </summary>
		private IRCChromTraceRunInfoSignalAssociation m_SignalAssociation;
		public IRCChromTraceRunInfoSignalAssociation SignalAssociation
		{
			get{return m_SignalAssociation;}
			set{m_SignalAssociation = value;}
		}
		private double m_Step;
		public double Step
		{
			get{return m_Step;}
			set{m_Step = value;}
		}
		private double m_ToWavelength;
		public double ToWavelength
		{
			get{return m_ToWavelength;}
			set{m_ToWavelength = value;}
		}

		/// <summary>
		/// Leaves all fields at their defaults, with the nested objects null until assigned.
		/// </summary>
		public UVSpectrumTraceRunInfoHelper()
		{
		}
	}
}
