namespace Agilent.RapidControl.Types
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Defines a general Rapidcontrol Control Object Exception
	/// </summary>
	[ComVisible(false)]
	public class RCControlException : ApplicationException
	{
		/// <summary>
		/// Each value becomes the exception's HResult. All of them lie above int.MaxValue, so
		/// unchecked is needed to cast them to int.
		/// </summary>
		public enum RCActions : int
		{
			LogAndAbortSequence = unchecked((int)0x8A001001),
			LogAndAbortCurrentRunOnly = unchecked((int)0x8A001002),
			LogAndAbortSequenceAfterRunCompletes = unchecked((int)0x8A001003),
			LogWarningMessage = unchecked((int)0x8A001004),
			LogInformationMessage = unchecked((int)0x8A001005),
			LogDataAuditTrailEntry = unchecked((int)0x8A001006),
			LogAndUserStoppedCurrentRun = unchecked((int)0x8A001007)
		}

		/// <summary>
		/// Creates the exception with an error code and an exception description
		/// </summary>
		public RCControlException(RCActions lActionCode, string strErrorMessage) : base(strErrorMessage)
		{
			this.HResult = ((int) lActionCode);
		}

		/// <summary>
		/// Creates the exception with an error code and an exception and a custom description text
		/// </summary>
		public RCControlException(RCActions lActionCode, string strErrorMessage, Exception ex) : base(strErrorMessage + "\n" + ex.Message, ex)
		{
			// ex must not be null, because the base call reads its Message. The result is the
			// custom text, a newline, then that message.
			this.HResult = ((int) lActionCode);
		}

		/// <summary>
		/// Creates the exception with an error code and an exception and an automatically generated exception description
		/// </summary>
		public RCControlException(RCActions lActionCode, Exception ex) : base(ex.Message, ex)
		{
			// With no custom text, the message is taken from ex alone.
			this.HResult = ((int) lActionCode);
		}
	}
}
