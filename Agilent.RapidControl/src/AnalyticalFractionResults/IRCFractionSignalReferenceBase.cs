namespace Agilent.RapidControl.AnalyticalFractionResults
{
    /// <summary>
    /// Common base of the references to a signal a peak detector used for a fraction.
    /// </summary>
    public interface IRCFractionSignalReferenceBase
    {
    }
}
