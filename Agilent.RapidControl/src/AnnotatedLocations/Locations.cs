using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.AnnotatedLocations
{
   /// <summary>
   /// Flags for which attributes of a location changed; they may be combined.
   /// </summary>
   public enum EAttributeChanges
   {
      Unknown = 0x0,
      TrackingId = 0x1,
      Annotations = 0x2,
      /// <summary>
      /// Equals 0x3; TrackingId and Annotations are distinct bits, so the sum equals their bitwise
      /// OR.
      /// </summary>
      All = TrackingId + Annotations
   }

   /// <summary>
   /// Describes one modified location; ChangedAnnotations lists which annotations were affected.
   /// </summary>
   [ComVisible(false)]
   public interface IRCLocationChange
   {
      EAttributeChanges ChangeType { get; }

      IEnumerable<string> ChangedAnnotations { get; }

      IRCLocation Location { get; }
   }

   public interface IRCLocationAttribute
   {
      /// <summary>
      /// Indicates whether the attribute is pending.
      /// </summary>
      /// <remarks>
      /// In case this attribute is returned by the Acquisition Server because
      /// the instrument is currentlyl writing this attribute. This attribute is
      /// is only valid after the write operation completes. This may for instance
      /// happen at CLOCKTABLE_START.
      /// </remarks>
      bool IsPending { get; }
   }

   /// <summary>
   /// A location attribute carrying a tracking id.
   /// </summary>
   public interface IRCTrackableEntity : IRCLocationAttribute
   {
      string TrackingId { get; }
   }

   /// <summary>
   /// A location attribute carrying one key-value annotation.
   /// </summary>
   public interface IRCAnnotation : IRCLocationAttribute
   {
      KeyValueInterfaces.IRCKeyValue KeyValue { get; }
   }

   /// <summary>
   /// Attributes are the concrete wrapper type, so both tracking ids and annotations appear in one
   /// sequence.
   /// </summary>
   [ComVisible(false)]
   public interface IRCLocation
   {
      IEnumerable<RCLocationAttribute> Attributes { get; }
   }

   public interface IRCSampleLocation : IRCLocation
   {
      /// <summary>
      /// Gets the unique physical location id within the instrument.
      /// </summary>
      string Address { get; }
   }

   public interface IRCSampleContainerLocation : IRCLocation
   {
      /// <summary>
      /// Gets the unique block id of the sample carrier that holds the sample container.
      /// </summary>
      /// <remarks>
      /// A null string is returned, if the location does not represent a sample container (vial, well, ...),
      /// or if the container is not held by a sample carrier.
      /// </remarks>
      string AddressBlockId { get; }
   }

   /// <summary>
   /// LocationUpdateCounter lets a snapshot be matched against later update events.
   /// </summary>
   [ComVisible(false)]
   public interface IRCLocationCollection
   {
      IEnumerable<IRCLocation> Locations { get; }
      ulong LocationUpdateCounter { get; }
   }
    
   /// <summary>
   /// One set of added, modified and removed locations, with the counter value after the update.
   /// </summary>
   [ComVisible(false)]
   public interface IRCLocationsUpdatesEventArgs
   {
      IEnumerable<IRCLocation> AddedLocations { get; }
      ulong LocationUpdateCounter { get; }
      IEnumerable<IRCLocationChange> ModifiedLocations { get; }
      IEnumerable<IRCLocation> RemovedLocations { get; }
   }
}
