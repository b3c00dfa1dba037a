namespace Agilent.Analytical.MigrationInterface
{
    /// <summary>
    /// Contract of the method-migration plug-in (MethodMigration.dll, outside this tree), which
    /// Utility.Convert68xxRCMethod loads by path to turn a 68xx method into a 78xx one.
    /// </summary>
    public interface IMethodMigration
    {
        /// <summary>Converts the 68xx method against the 78xx reference method; true on success.</summary>
        bool Convert(string xml68xxMethod, string xml78xxMethod);

        /// <summary>The converted method after a successful Convert.</summary>
        string RC78xxTranslatedMethodXML { get; }

        /// <summary>What the conversion reported, first entry first.</summary>
        IConversionLogEntry[] ConversionLogEntries { get; }
    }

    public interface IConversionLogEntry
    {
        string Text { get; }
    }
}
