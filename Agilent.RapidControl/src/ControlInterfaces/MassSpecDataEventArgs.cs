using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.RapidControl.ControlInterfaces
{
	/// <summary>
	/// Holds a collection of eTnDataNotification event arguments.
	/// </summary>
	public class MassSpecDataEventArgs : EventArgs
	{
		/// <summary>
		/// TraceNumber an index of the current trace
		/// </summary>
		public int TraceNumber { get; set; }

		/// <summary>
		/// ScanData which contains a whole collection of measured scans
		/// </summary>
		public IRCMassSpecScan[] ScanData { get; set; }

		/// <summary>
		/// EndOfData flag which signals, that there are no more data avaiable on the equipment
		/// </summary>
		public bool EndOfData { get; set; }
	}
}
