/*
 * Shared description of a trace (its name, detector name and y-axis title and multiplier), layered
 * over TraceInfoExHelper's signal ID parts. The chromatographic, auxiliary, monitor, expected and
 * UV spectrum info classes derive from it.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Summary description for TraceInfoBaseHelper.
	/// </summary>
	public class TraceInfoBaseHelper : TraceInfoExHelper, IRCTraceInfoBase
	{
		public TraceInfoBaseHelper(string signalId, string traceName, string detectorName, string yAxisTitle, double yAxisMult)
		{
			// The descriptive-ID flag is still false at this point, so this parses signalId. It
			// must be non-null, because the parser reads its Length.
			SignalID = signalId;
			m_TraceName = traceName;
			m_DetectorName = detectorName;
			m_YAxisTitle = yAxisTitle;
			m_YAxisMult = yAxisMult;
		}
		public TraceInfoBaseHelper()
		{
		}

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
		private string m_DetectorName;
		public string DetectorName
		{
			get{return m_DetectorName;}
			set{m_DetectorName = value;}
		}
    }
}
