using System.Runtime.InteropServices;
using Agilent.RapidControl.AutoConfigControlInterfaces;

namespace Agilent.RapidControl.AutoConfigControlInterfaces
{

   /// <summary>
   /// The IDL for a class to provide an interface that tells whether
   /// an auto configuration resolution is needed for the given devices.
   /// </summary>
   [ComVisible(true)]
   [Guid("6004473D-D86A-416b-8425-E48B9E601AAC")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IRCPostAutoConfigIF : IRCIFBase
   {
      /// <summary>
      /// The arrays must be the same length and paired by index; true means the settings for these
      /// devices still need resolving.
      /// </summary>
      bool IsAutoConfigResolutionNeeded(
         [MarshalAs(UnmanagedType.SafeArray)]string[]deviceID,
         [MarshalAs(UnmanagedType.SafeArray)]string[]autoConfigSettings);
   }
}
