using System;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    /// <summary>
    /// Size of a tile's area on the status dashboard.
    /// </summary>
    public enum PluginAreaVisibilityEnum
    {
        Max,
        Min,
        Minimized,
        Shown,
        InsignificantHide,
    }

    /// <summary>
    /// Early maintenance feedback state of a device.
    /// </summary>
    public enum EMFStateEnum
    {
        Unknown,
    }

    public interface IRCEMFInformation
    {
        string Description { get; set; }
        EMFStateEnum EMFState { get; set; }
    }

    /// <summary>
    /// A tile of the host's status dashboard.
    /// </summary>
    public interface IRCStatusDashboardPlugIn
    {
        IRCDeviceHeaderInformation DeviceHeaderInformation { get; }
        IRCDeviceStatusBarInformation StatusBarInformation { get; }
        PluginAreaVisibilityEnum PluginAreaVisibility { get; set; }
        int DeviceNumber { get; set; }
    }

    /// <summary>
    /// The header of a tile: icon and module descriptions.
    /// </summary>
    public interface IRCDeviceHeaderInformation
    {
        object DeviceIcon { get; }
        IRCConfigModuleDescriptionDriverVersion ModuleDescription { get; set; }
        IRCConfigModuleDescriptionDriverVersion[] SubModuleDescriptions { get; }
        object PluginResourceDictionary { get; }
        event EventHandler<EventArgs> HeaderInformationChangedEvent;
    }

    /// <summary>
    /// The status bar of a tile: basic states, their texts and EMF state.
    /// </summary>
    public interface IRCDeviceStatusBarInformation
    {
        string AdditionalText { get; set; }
        string AdditionalTextToolTip { get; set; }
        IRCBasicStateInfos DeviceStateInfos { get; set; }
        IRCBasicStates DeviceStates { get; set; }
        IRCEMFInformation EMFInformation { get; set; }
        event EventHandler<EventArgs> StatusBarInformationChangedEvent;
    }

    /// <summary>
    /// Where the dashboard places a tile.
    /// </summary>
    public interface IRCStatusDashboardPlugInPreferredPosition
    {
        int Column { get; }
        int Row { get; }
    }

    public interface IRCStatusDashboardPlugInHelp
    {
        void ShowHelp();
    }

    public interface IRCStatusDashboardPlugInShowStatus
    {
    }

    /// <summary>
    /// A tile that takes answers to its own requests from the host.
    /// </summary>
    public interface IRCStatusDashboardPlugInExternalConfig
    {
        void ReturnedRequestResponse(string xmlReturnedResponse);
    }
}
