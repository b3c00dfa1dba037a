namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// Summary description for ExpectedTraceInfo.
	/// </summary>
	public class ExpectedTraceInfoHelper : TraceInfoBaseHelper, Agilent.RapidControl.DataInterfaces.IRCExpectedTraceInfo
	{
		/// <summary>
		/// Adds nothing to the base, so all fields start at their defaults.
		/// </summary>
		public ExpectedTraceInfoHelper()
		{
		}
	}
}
