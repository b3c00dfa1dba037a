/*
 * Two string constants, each valued the same as its own name, held in one static class.
 */
namespace Agilent.Analytical.BackflushWizardStd {
    public static class HelpInfo {
        public const string MethodEditorBackflush            = "MethodEditorBackflush";
        public const string MethodEditorBackflushSummary     = "MethodEditorBackflushSummary";
    }
}
