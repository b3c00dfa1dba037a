using Agilent.RapidControl.DataInterfaces;

namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    /// <summary>
    /// Basic states and their texts a driver gives its dashboard tiles.
    /// </summary>
    public interface IRCStatusDashboardPlugInProviderBasicStates
    {
        IRCBasicStates BasicStates { get; }
        IRCBasicStateInfos BasicStateInfos { get; }
    }

    /// <summary>
    /// Run-time state reported with <see cref="RuntimeChangedEventArgs"/>.
    /// </summary>
    public enum RuntimeStateEnum
    {
    }

    /// <summary>
    /// How the time to complete of <see cref="RuntimeChangedEventArgs"/> is meant.
    /// </summary>
    public enum TimeToCompleteModeEnum
    {
    }
}
