/*
 * Holds a wrapped location attribute and forwards IsPending to it; subclasses read their own typed
 * members by casting the same stored object.
 */
namespace Agilent.RapidControl.AnnotatedLocations
{
   public class RCLocationAttribute : IRCLocationAttribute
   {
      protected internal IRCLocationAttribute attribute;

      private RCLocationAttribute() {}

      protected internal RCLocationAttribute(IRCLocationAttribute attribute)
      {
         this.attribute = attribute;
      }

      public bool IsPending
      {
         get
         {
            return this.attribute.IsPending;
         }
      }
   }
}
