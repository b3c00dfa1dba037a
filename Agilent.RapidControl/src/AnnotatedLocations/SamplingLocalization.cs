using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.AnnotatedLocations;
using Agilent.RapidControl.UnifiedControlInterfaces;

namespace Agilent.RapidControl.AnnotatedLocations
{
   /// <summary>
   /// Handler for location update events from a single instrument stack.
   /// </summary>
   public delegate void LocationsUpdatesEventHandler(
      object sender,
      IRCLocationsUpdatesEventArgs eventArgs);

   /// <summary>
   /// Supports annotated sampling locations for read operations.
   /// </summary>
   /// <remarks>
   /// This control interface (IF) provides the ability to access the sample
   /// locations within the instrument stack and to receive notifications if
   /// something within the sample location stack has changed.
   /// </remarks>
   public interface IRCControlLocationsStatus : IRCControlIFBase, IRCControlIFBaseEvents
   {
      /// <summary>
      /// Gets all the sampling locations currently known to the instrument stack.
      /// </summary>
      /// <returns>The sampling locations</returns>
      IRCLocationCollection GetLocations();

      /// <summary>
      /// Occurs once per set of changes to the sampling locations.
      /// </summary>
      event LocationsUpdatesEventHandler LocationsUpdatesEvent;
   }

   /// <summary>
   /// Handler for unified stacks; deviceNum names the device whose locations changed.
   /// </summary>
   public delegate void UnifiedLocationsUpdatesEventHandler(
      object sender,
      int deviceNum,
      IRCLocationsUpdatesEventArgs eventArgs);

   /// <summary>
   /// Supports annotated sampling locations for read operations.
   /// </summary>
   /// <remarks>
   /// This control interface (IF) provides the ability to access the sample
   /// locations within the instrument stack and to receive notifications if
   /// something within the sample location stack has changed.
   /// </remarks>
   public interface IRCUnifiedControlLocationsStatus : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents
   {
      /// <summary>
      /// Gets all the sampling locations currently known to the given device of the unified instrument stack.
      /// </summary>
      /// <param name="deviceNum">The device for which the locations shall be returned (use 0 to get all locations
      /// regardless to which device they belong to).</param>
      /// <returns>The sampling locations</returns>
      IRCLocationCollection GetLocations(int deviceNum);

      /// <summary>
      /// Occurs once per set of changes to the sampling locations.
      /// </summary>
      event UnifiedLocationsUpdatesEventHandler LocationsUpdatesEvent;
   }
}
