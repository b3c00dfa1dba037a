namespace Agilent.RapidControl.AnalyticalResults
{
    /// <summary>
    /// Common base of the analytical result data kinds a driver hands to the host.
    /// </summary>
    public interface IRCAnalyticalResultData
    {
    }
}
