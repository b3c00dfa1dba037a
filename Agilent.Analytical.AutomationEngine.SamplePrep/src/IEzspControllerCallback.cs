/*
 * Callback contract that joins RapidControl's driver-data events and autosampler control with
 * calls to get the current injection info, change the injection location, log errors, and request,
 * store or unlock driver data by ID.
 */
using Agilent.RapidControl;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public interface IEzspControllerCallback : IRCDriverDataEventsIF, IRCControlAutosampler
	{
		IRCInjectionInfo GetCurrentInjectionInfo();
		void ChangeInjectionLocation(IEzspInjectionLocation location);
		void OnLogError(ELogErrorCodes actionCode, string messageTranslated, string messageInvariant);
		/// <summary>
		/// Because data and cookie are passed by ref, the implementer can replace both, and the
		/// caller sees the new values.
		/// </summary>
		void OnRequestDriverData(string ID, IRCDriverDataOptions options, ref IRCDriverData data, ref int cookie);
		void OnStoreDriverData(string ID, IRCDriverDataOptions options, IRCDriverData data, int cookie);
		void OnUnlockDriverData(string ID, IRCDriverDataOptions options, int cookie);
	}
}
