namespace Agilent.RapidControl.AnalyticalResults
{
   /// <summary>
   /// Result ids used when requesting analytical results of the named result types.
   /// </summary>
   public static class AnalyticalResultId
   {
      /// <summary>
      /// IDs for RUN_DIAGNISTIC results.
      /// </summary>
      public static class RunDiagnostic
      {
         /// <summary>
         /// ID of RunDiagnostic result which contains MS operating conditions.
         /// </summary>
         public static readonly string EMF_RUN_CONDITIONS            = "EMF_RUN_CONDITIONS";               // result id

         /// <summary>
         /// ID of RunDiagnostic result which contains advanced diagnostic information for a Chemstation run.
         /// </summary>
         public static readonly string ADVANCED_RUN_INFORMATION      = "ADVANCED_RUN_INFORMATION";         // result id
      }

      /// <summary>
      /// Ids for results of the consumables type.
      /// </summary>
      public static class Consumables
      {
         /// <summary>
         /// ID of Consumables result which contains information about the current configuration.
         /// </summary>
         public static readonly string CONSUMABLES_INFORMATION       = "CONSUMABLES_INFORMATION";
      }
   }
}
