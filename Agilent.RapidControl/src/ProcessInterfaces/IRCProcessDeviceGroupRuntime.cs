/*
 * Declares a process interface that reads a device runtime together with a manufacturer device
 * group ID in one call, and writes the runtime on its own.
 */
namespace Agilent.RapidControl.ProcessInterfaces
{
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.ProcessInterfaces;

	[ComVisible(true)]
	[GuidAttribute("FEC7C6BB-AE42-43ee-BC1E-37D7644C21AF")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]

	// IRCProcessDeviceGroupRuntime
	public interface IRCProcessDeviceGroupRuntime : IRCProcessIFBase, IRCIFBase,
		IRCProcessIFBaseEvents
	{
		void GetDeviceRuntime( out double deviceRuntime , out string manufacturerDeviceGroupID );
		void SetDeviceRuntime(double deviceRuntime);

	}
}
