/*
 * Five string constants whose values equal their names; as const fields, their text is compiled
 * into the code that reads them.
 */
namespace Agilent.Analytical.GCCalcs {
    public static class HelpInfo {     
        public const string Calculators = "Calculators";
        public const string VaporVolume = "VaporVolume";
        public const string MethodTranslator = "MethodTranslator";
        public const string PressureFlow = "PressureFlow";

        public const string SolventVent = "SolventVent";
    }
}
