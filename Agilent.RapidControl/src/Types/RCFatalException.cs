namespace Agilent.RapidControl.Types
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Defines a RapidControl Fatal Exception for exception if a hard constraint is violated
	/// </summary>
	[ComVisible(false)]
	public class RCFatalException : ApplicationException
	{
		/// <summary>
		/// Creates the exception with an error description
		/// </summary>
		public RCFatalException(string strErrorMessage) : base(strErrorMessage)
		{
			// Every constructor sets this same HResult, so all fatal errors share one code
			// whatever their message.
			this.HResult = unchecked((int)0x8A002001);
		}
		/// <summary>
		/// Creates the exception with an error description text and an exception
		/// </summary>
		public RCFatalException(string strErrorMessage, Exception ex) : base(strErrorMessage + "\n" + ex.Message, ex)
		{
			// ex must not be null; its message is appended to the given text after a newline.
			this.HResult = unchecked((int)0x8A002001);
		}

		/// <summary>
		/// Creates the exception with an exception
		/// </summary>
		public RCFatalException(Exception ex) : base(ex.Message, ex)
		{
			this.HResult = unchecked((int)0x8A002001);
		}
	}
}
