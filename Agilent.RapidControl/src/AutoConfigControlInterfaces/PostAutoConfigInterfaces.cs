using System.Runtime.InteropServices;
using Agilent.RapidControl.AutoConfigControlInterfaces;
using Agilent.RapidControl.Types;

//-------------------------------------------------------------------------------------------------
namespace Agilent.RapidControl.AutoConfigControlInterfaces
{
   /// <summary>
   /// The IDL for a class to provide control interface for access to the
   /// pumps, autosampler, columncompartment and detectors for driver interaction.
   /// </summary>
   [ComVisible(true)]
   [Guid("F9C5EF3F-07CE-4137-8971-98095EE52738")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IRCAutoConfigControlIF : IRCIFBase, IRCAutoConfigControlIFBaseEvents
   {
      /// <summary>
      /// The auto-configuration info is passed as an XML string.
      /// </summary>
      void SetAutoConfigInfo(string xmlAutoConfigInfo);

      /// <summary>
      /// Both arrays are returned as SAFEARRAYs for COM; entries pair up by index, so each device
      /// id matches the settings at the same position.
      /// </summary>
      void GetDeviceInformation(
         [MarshalAs(UnmanagedType.SafeArray)] out string[] deviceID,
         [MarshalAs(UnmanagedType.SafeArray)] out string[] autoConfigSettings);
   }

   /// <summary>
   /// The IDL for a class to provide events for the driver.
   /// </summary>
   /// <remarks>
   /// Events available here are the DriverRequestEvent.
   /// </remarks>
   [ComVisible(false)]
   public interface IRCAutoConfigControlIFBaseEvents : IRCIFBase
   {
      /// <summary>
      /// Raised when the driver needs something from the host.
      /// </summary>
      event DriverRequestEventHandler driverRequest;
   }
}
