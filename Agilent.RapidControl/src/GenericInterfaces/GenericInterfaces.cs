using System;
using Agilent.RapidControl.Types;

namespace Agilent.RapidControl.GenericInterfaces
{
    public delegate void CloseEventHandler(object sender, EventArgs e);

    public delegate void ObjectChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Editability of a generic item's screen.
    /// </summary>
    public enum EUIMode
    {
        eReadOnly,
    }

    /// <summary>
    /// An object the host shows and may close.
    /// </summary>
    public interface IRCGenericInterface
    {
        event CloseEventHandler Close;
        event ObjectChangedEventHandler Changed;
        bool CanClose();
    }

    /// <summary>
    /// Creates the control the host shows for an item.
    /// </summary>
    public interface IRCGenericIFCommonControl
    {
        IRCIFBase CreateControl();
    }

    /// <summary>
    /// Requests of an item's control to the host, and the host's answers.
    /// </summary>
    public interface IRCGenericIFCommonControlEvents
    {
        event DriverRequestEventHandler DriverRequest;
        event LogEntryEventHandler LogEntry;
        event DirectControlEventHandler DirectControl;
        event RequestResponseEventHandler RequestResponse;
        void ReturnedRequestResponse(string xmlResponse);
    }

    /// <summary>
    /// A screen item a driver adds to the host's user interface.
    /// </summary>
    public interface IRCGenericItemUI : IRCGenericInterface, IRCGenericIFCommonControl, IRCGenericIFCommonControlEvents
    {
        bool IsCheckStyleItem { get; }
        string Description { get; }
        string ID { get; }
        bool Enabled { get; }
        string Name { get; }
        string Caption { get; }
        EUIMode Mode { get; }
    }

    /// <summary>
    /// A menu item a driver adds to the host's user interface.
    /// </summary>
    public interface IRCGenericItemAction
    {
    }
}
