/*
 * Monitor trace description whose constructor passes all five values to TraceInfoBaseHelper, which
 * splits signalId into device name, signal index and position.
 */
namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Summary description for MonitorTraceInfoHelper.
	/// </summary>
	public class MonitorTraceInfoHelper : TraceInfoBaseHelper, Agilent.RapidControl.DataInterfaces.IRCMonitorTraceInfo
	{
		public MonitorTraceInfoHelper(string signalId, string traceName, string detectorName, string yAxisTitle, double yAxisMult) : 
			base(signalId, traceName, detectorName, yAxisTitle, yAxisMult)
		{
		}
	}
}
