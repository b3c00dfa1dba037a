/*
 * Declares the 32-bit integer kind of IRCKeyValue, a COM dual interface whose only added member is
 * a read-write Value.
 */
namespace Agilent.RapidControl.KeyValueInterfaces
{
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.KeyValueInterfaces;

    [ComVisible(true)]
    [GuidAttribute("0A790D60-9E02-4da3-9D28-CE75087F7198")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IRCKeyValueInt : IRCKeyValue
    {
        int Value { get; set; }
    }
}
