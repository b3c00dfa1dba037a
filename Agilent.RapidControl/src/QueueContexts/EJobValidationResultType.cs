/*
 * Grades job validation results; the values follow declaration order, from Information = 0 to
 * Error = 3.
 */
namespace Agilent.RapidControl.QueueContexts
{
    public enum EJobValidationResultType
    {
        Information,
        Warning,
        ResolvableError,
        Error
    }
}
