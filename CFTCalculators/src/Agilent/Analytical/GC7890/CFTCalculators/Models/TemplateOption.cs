/*
 * Each member has an explicit integer, with None as 0, the default of an unset field.
 */
namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Template Option
    /// </summary>
    public enum TemplateOption
    {
        None = 0,
        NoTemplate = 1,
        ImportFromMethod = 2,
        Default = 3,
        LoadFromFile = 4,
    }
}
