using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
	/// <summary>
	/// Event arguments for changes the sample measurement platform
	/// </summary>
	[Guid("82488428-9C4B-4c97-B453-4AAE79E56BF1")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class SampleContainerDeviceChangedEventArgs : EventArgs
	{
		/// <summary>
		/// list of the sample platform devices
		/// </summary>
		public string SampleContainerDevice { get; set; }
	}
}
