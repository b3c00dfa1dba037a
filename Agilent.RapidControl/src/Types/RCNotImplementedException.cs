namespace Agilent.RapidControl.Types
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Defines a Rapidcontrol Not Implemented Exception if a feature is not available at all or in the current configuration
	/// </summary>
	[ComVisible(false)]
	[Obsolete("This has been depreciated. Use System.NotImplementedException instead.")]
	public class RCNotImplementedException : ApplicationException
	{
		/// <summary>
		/// Default constructor of a Rapidcontrol Not Implemented Exception
		/// </summary>
		public RCNotImplementedException () : base("")
		{
			// Every instance gets this same HResult. unchecked is needed because 0x80000001 does
			// not fit a signed int.
			this.HResult = unchecked((int)0x80000001);
		}
	}
}
