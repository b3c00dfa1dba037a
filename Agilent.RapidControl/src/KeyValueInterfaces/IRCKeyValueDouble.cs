/*
 * Declares the double-valued kind of IRCKeyValue, a COM dual interface whose only added member is
 * a read-write Value.
 */
namespace Agilent.RapidControl.KeyValueInterfaces
{
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.KeyValueInterfaces;

    [ComVisible(true)]
    [GuidAttribute("A2EE1FDF-B7BB-47b7-9029-9E7837B15121")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IRCKeyValueDouble : IRCKeyValue
    {
        double Value { get; set; }
    }
}
