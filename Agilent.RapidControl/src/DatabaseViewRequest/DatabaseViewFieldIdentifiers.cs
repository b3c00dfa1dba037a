/*
 * Supplies the string ids for the compound transition fields of a database view, each tagged with
 * the key identification interface that goes with its value. The ids are set once, in the static
 * constructor: seven fields get ids that differ from their names, and every other public field
 * still null then receives its own field name through reflection. A new field added without an
 * explicit assignment therefore gets an id equal to its name.
 */
using System;
using Agilent.RapidControl.Verification;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;

namespace Agilent.RapidControl.DatabaseViewRequest
{
   /// <summary>
   /// The outer static class only groups the nested identifier set and holds no state of its own.
   /// </summary>
   public static class DatabaseViewFieldIdentifiers
   {
      /// <summary>
      /// String identifiers used for custom fields of the database view.
      /// </summary>
      public static class CompoundTransitions
      {
         /// <summary>
         /// The attribute names the key identification type that goes with this id, here
         /// IRCKeyIdentificationString; the fields below use the Double and Bool variants as well.
         /// </summary>
         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationString) })]
         public static readonly string CompoundName;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationString) })]
         public static readonly string CompoundFormula;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationString) })]
         public static readonly string GroupName;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string RetentionTime;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string RetentionTimeWindow;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string RetentionTimeDeltaLeft;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string RetentionTimeDeltaRight;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string PrecursorIon;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string ProductIon;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string CollisionEnergy;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string CellAcceleratorVoltage;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationBool) })]
         public static readonly string IsPrimaryMRM;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationBool) })]
         public static readonly string IsTriggerMRM;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string TriggerEntranceDelayTime;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string TriggerDelayTime;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string TriggerWindow;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string TriggerWindowLeft;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string TriggerWindowRight;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string TriggerMRMThreshold;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationDouble) })]
         public static readonly string FragmentorVoltage;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationString) })]
         public static readonly string CASNumber;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationString) })]
         public static readonly string IonSpecies;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationString) })]
         public static readonly string IonMode;

         [ProvidesIdentification(new Type[] { typeof(IRCKeyIdentificationString) })]
         public static readonly string Polarity;

         /// <summary>
         /// Runs once, before the first access to any of these fields, so every field already holds
         /// its final id when it is read.
         /// </summary>
         static CompoundTransitions()
         {
            // Set the id names which differ from the internal names
            CompoundFormula             = "Formula";
            // Example: RetentionTimeWindow reads as "RTWindow", and the loop below leaves it
            // unchanged because it is no longer null.
            RetentionTimeWindow         = "RTWindow";
            RetentionTimeDeltaLeft      = "LeftRTDelta";
            RetentionTimeDeltaRight     = "RightRTDelta";
            TriggerWindowLeft           = "LeftTriggerWindow";
            TriggerWindowRight          = "RightTriggerWindow";
            FragmentorVoltage           = "Fragmentor";

            // Set value of all fields not yet initialized to the value of their name
            System.Reflection.FieldInfo[] fieldInfos = typeof(CompoundTransitions).GetFields();
            // GetFields() with no binding flags returns the public fields, which here are all the
            // static identifier fields of this class.
            foreach(System.Reflection.FieldInfo fieldInfo in fieldInfos)
            {
               // GetValue(null) reads a static field; null means the field had no explicit
               // assignment above, as with CompoundName, while an id that was set is kept.
               if(fieldInfo.GetValue(null) == null)
               {
                  // Writes the field's declared name as its id, so CompoundName becomes
                  // "CompoundName" and IsPrimaryMRM becomes "IsPrimaryMRM".
                  fieldInfo.SetValue(null, fieldInfo.Name);
               }
            }
         }
      }
   }
}
