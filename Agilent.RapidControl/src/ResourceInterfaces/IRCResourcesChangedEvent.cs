/*
 * Declares, outside COM, a single Changed event of type ObjectChangedEventHandler for changes to
 * resources.
 */
namespace Agilent.RapidControl.ResourceInterfaces
{
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.GenericInterfaces;

    [ComVisible(false)]
    public interface IRCResourcesChangedEvent
    {
        event ObjectChangedEventHandler Changed;
    }
}
