using System;

namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
	/// <summary>
	/// Parameter of the dynamic time calculation 
	/// </summary>
	public class RuntimeChangedEventArgs : EventArgs
	{
		/// <summary>
		/// constructor 
		/// </summary>
		/// <param name="runtimeState">runtimeState</param>
		/// <param name="timeToCompleteMode">timeToCompleteMode</param>
		/// <param name="timeToComplete">timeToComplete</param>
		/// <param name="deviceName">deviceName</param>
		public RuntimeChangedEventArgs(RuntimeStateEnum runtimeState, TimeToCompleteModeEnum timeToCompleteMode, double timeToComplete, double elapsedTime, string deviceName)
		{
			// The five values are fixed here and have private setters, so one handler cannot alter
			// what other subscribers of the same event see. ActionChangedEventArgs and
			// PosttimeChangedEventArgs pass all five through unchanged. Only
			// ActionChangedEventArgs adds values of its own, Text and Description, and those stay
			// writable after construction.
			this.RuntimeState = runtimeState;
			this.TimeToCompleteMode = timeToCompleteMode;
			// Derived classes document TimeToComplete in seconds. Neither it nor ElapsedTime is
			// checked for sign or range here.
			this.TimeToComplete = timeToComplete;
            this.ElapsedTime = elapsedTime;
			// DeviceName is stored as passed, null included.
			this.DeviceName = deviceName;
		}
    
		/// <summary>
		/// runtimeState
		/// </summary>
		public RuntimeStateEnum RuntimeState { get; private set; }

		/// <summary>
		/// TimeToCompleteMode
		/// </summary>
		public TimeToCompleteModeEnum TimeToCompleteMode { get; private set; }

		/// <summary>
		/// TimeToComplete
		/// </summary>
		public double TimeToComplete { get; private set; }

        /// <summary>
        /// ElapsedTime
        /// </summary>
        public double ElapsedTime { get; private set; }

		/// <summary>
		/// DeviceName
		/// </summary>
		public string DeviceName { get; private set; }
	}

	/// <summary>
	/// Parameter of the runtime changed event 
	/// </summary>
	public class ActionChangedEventArgs : RuntimeChangedEventArgs
	{
		/// <summary>
		/// constructor 
		/// </summary>
		/// <param name="runtimeState">state of runtime calculation</param>
		/// <param name="timeToCompleteModel">calculation model</param>
		/// <param name="timeToComplete">time to complete in seconds</param>
		/// <param name="deviceName">deviceName</param>
		public ActionChangedEventArgs(RuntimeStateEnum runtimeState, TimeToCompleteModeEnum timeToCompleteMode, double timeToComplete, double elapsedTime, string deviceName) : 
			base(runtimeState, timeToCompleteMode, timeToComplete, elapsedTime, deviceName)
		{
		}

		/// <summary>
		/// Text
		/// </summary>
		public string Text { get; set; }

		/// <summary>
		/// Description
		/// </summary>
		public string Description { get; set; }
	}

	/// <summary>
	/// Event parameter for the eRemainingTime event type Posttime
	/// </summary>
	public class PosttimeChangedEventArgs : RuntimeChangedEventArgs
	{
		/// <summary>
		/// constructor 
		/// </summary>
		/// <param name="runtimeState">state of runtime calculation</param>
		/// <param name="timeToCompleteModel">calculation model</param>
		/// <param name="timeToComplete">time to complete in seconds</param>
		/// <param name="deviceName">deviceName</param>
		public PosttimeChangedEventArgs(RuntimeStateEnum runtimeState, TimeToCompleteModeEnum timeToCompleteMode, double timeToComplete, double elapsedTime, string deviceName) :
			base( runtimeState, timeToCompleteMode, timeToComplete, elapsedTime, deviceName)
		{
		}
	}

}
