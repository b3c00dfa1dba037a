/*
 * Wraps an annotation behind the RCLocationAttribute base: one constructor stores a given
 * IRCAnnotation as is, the other packs a key-value and a pending flag, not pending by default,
 * into a private Annotation whose values are fixed after construction. IsPending is read through
 * the base, KeyValue through the stored object cast back.
 */
using Agilent.RapidControl.KeyValueInterfaces;

namespace Agilent.RapidControl.AnnotatedLocations
{
   public sealed class RCAnnotation :
      RCLocationAttribute,
      IRCAnnotation
   {
      public RCAnnotation(IRCAnnotation annotation) :
         base (annotation)
      {}

      public RCAnnotation(IRCKeyValue keyValue, bool isPending = false) :
         base (new Annotation(keyValue, isPending))
      {
      }

      private IRCAnnotation PrivateAnnotation
      {
         get
         {
            // Both constructors give the base an IRCAnnotation, which this cast relies on.
            return (IRCAnnotation)this.attribute;
         }
      }

      #region IRCAnnotation Members

      public IRCKeyValue KeyValue
      {
         get
         {
            return this.PrivateAnnotation.KeyValue;
         }
      }

      #endregion

      private class Annotation : IRCAnnotation
      {
         public Annotation(IRCKeyValue keyValue, bool isPending)
         {
            this.IsPending = isPending;
            this.KeyValue = keyValue;
         }

         #region IRCAnnotation Members

         public IRCKeyValue KeyValue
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
