/*
 * Wraps a tracking id behind the RCLocationAttribute base: one constructor stores a given
 * IRCTrackableEntity as is, the other packs a tracking id and a pending flag, not pending by
 * default, into a private TrackableEntity whose values are fixed after construction. IsPending is
 * read through the base, TrackingId through the stored object cast back.
 */
namespace Agilent.RapidControl.AnnotatedLocations
{
   public sealed class RCTrackableEntity :
      RCLocationAttribute,
      IRCTrackableEntity
   {
      public RCTrackableEntity(IRCTrackableEntity trackableEntity) :
         base (trackableEntity)
      {}

      public RCTrackableEntity(string trackingId, bool isPending = false) :
         base (new TrackableEntity(trackingId, isPending))
      {
      }

      private IRCTrackableEntity PrivateTrackableEntity
      {
         get
         {
            // Both constructors give the base an IRCTrackableEntity, which this cast relies on.
            return (IRCTrackableEntity)this.attribute;
         }
      }

      #region IRCTrackableEntity Members

      public string TrackingId
      {
         get
         {
            return this.PrivateTrackableEntity.TrackingId;
         }
      }

      #endregion

      private class TrackableEntity : IRCTrackableEntity
      {
         public TrackableEntity(string trackingId, bool isPending)
         {
            this.IsPending = isPending;
            this.TrackingId = trackingId;
         }

         #region IRCTrackableEntity Members

         public string TrackingId
         {
            get;
            private set;
         }

         #endregion

         #region IRCLocationAttribute Members

         public bool IsPending
         {
            get;
            private set;
         }

         #endregion
      }
   }
}
