namespace Agilent.RapidControl.Types
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Describes the set of available log categories.
	/// </summary>
	/// <remarks>
	/// Error: Error shall describe a case, if sequence execution is a nonsense or interrupts.
	/// It causes high visible alarms reactions like an error pop up window and a log entry with the highest severity.
	/// </remarks>
	/// <remarks>
	/// Warning: Warning shall describe a case, if sequence execution continues but is in an unexpected manner
	/// </remarks>
	/// <remarks>
	/// InformationMessage: With an Information Message one can distribute none critical status information.
	/// e.g. used control for sequence execution, data file name etc.
	/// </remarks>
	/// <remarks>
	/// Interaction: Informs the user about a command who causes a user interaction (e.g. change tray)
	/// </remarks>
	[Guid("A3386F8B-4482-4722-B4F2-9616660F0C21")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class ExtendedLogEventArg : EventArgs
	{
		/// <summary>
		/// Describes the set of available system reactions within an acquisition data status event.
		/// </summary>
		public enum Action
		{
			/// <summary>
			/// No interruption of the run. Sequence execution continues normally.
			/// </summary>
			None = 0,

			/// <summary>
			/// Aborts a run.
			/// </summary>
			AbortRun = 1,

			/// <summary>
			/// Aborts the whole sequence.
			/// </summary>
			AbortSequence = 2,

			/// <summary>
			/// Causes a system pause.
			/// </summary>
			PauseSequenceExecution = 3,

			/// <summary>
			/// Causes a system stop.
			/// </summary>
			StopSequenceExecution = 4
		}

		/// <summary>
		/// Describes the set of available log categories.
		/// </summary>
		public enum LogCategory
		{
			/// <summary>
			/// Error: Error shall describe a case, if sequence execution is a nonsense or interrupts.
			/// It causes high visible alarms reactions like an error pop up window and a log entry with the highest severity.
			/// </summary>
			Error = 0,

			/// <summary>
			/// Warning: Warning shall describe a case, if sequence execution continues but is in an unexpected manner
			/// </summary>
			Warning = 1,

			/// <summary>
			/// InformationMessage: With an Information Message one can distribute none critical status information.
			/// e.g. used control for sequence execution, data file name etc.
			/// </summary>
			Information = 2,

			/// <summary>
			/// Interaction with the user.
			/// </summary>
			InteractionInformation = 3
		}


		/// <summary>
		/// Message: Gets or sets the message for log event.
		/// Note, that this message will be displayed on certain events
		/// </summary>
		public string Message { get; set; }

		/// <summary>
		/// Message in English
		/// </summary>
		public string MessageEN { get; set; }

		/// <summary>
		/// Log category. Controls how the log entry will be handled.
		/// </summary>
		public LogCategory Category { get; set; }

		/// <summary>
		/// The reaction that is attached to the log entry. The event receiver should act according to this setting.
		/// A value of 'None' indicates, that the event can be ignored safely
		/// </summary>
		public Action Reaction { get; set; }

		/// <summary>
		/// An additional attribute of the logging, which references to the line number of an operation, 
		/// if an skriptfile was used. Usable by debuggers for skriptingcommands
		/// </summary>
		public int SequenceLine { get; set; }

		/// <summary>
		/// Flag which indicates, if the 'SequenceLine' attribute will be filled or not close to
		/// 0: not used 
		/// 1: used
		/// </summary>
		public bool SequenceLineSpecified { get; set; }

		/// <summary>
		/// Defines the recoverable error information which are attached to the corresponding log entry.
		/// </summary>
		public RecoverableErrorInformation RecoverableErrorInformation { get; set; }
	}

	/// <summary>
	/// Holds information about a recoverable error.
	/// </summary>
	[Guid("F12FCBB4-A6BA-47d5-86E6-15804CFA7186")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class RecoverableErrorInformation
	{
		/// <summary>
		/// Defines a string ID, that will be unique to this event together with the signalling device.
		/// </summary>
		public string ID { get; set; }

		/// <summary>
		/// content of the message shown in the error popup
		/// </summary>
		public ErrorInteractionInformation ErrorInteractionInformation { get; set; }
	}

	/// <summary>
	/// Holds information about a error interaction with the user.
	/// </summary>
	[Guid("E70EC563-6A5F-477b-B8A1-541D0FEFC96D")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class ErrorInteractionInformation
	{
		/// <summary>
		/// Defines a message, that may be shown to the user as additional information.
		/// </summary>
		public string UserMessage { get; set; }

		/// <summary>
		/// Defines the option for the user to react on this error.
		/// </summary>
		public InteractiveErrorReaction[] UserOptions { get; set; }
	}
}
