namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// Shows help for a topic name. The host program hands one in (e.g. DBAccess.DBHelp of the
    /// column and consumables databases); without one, callers show the topic name instead.
    /// </summary>
    public interface IHelpProvider
    {
        void ShowHelpTopic(string topic);
    }
}
