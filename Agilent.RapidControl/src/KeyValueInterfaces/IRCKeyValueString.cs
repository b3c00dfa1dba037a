/*
 * Declares the string kind of IRCKeyValue, a COM dual interface whose only added member is a
 * read-write Value.
 */
namespace Agilent.RapidControl.KeyValueInterfaces
{
    using System.Runtime.InteropServices;
    using Agilent.RapidControl.KeyValueInterfaces;

    [ComVisible(true)]
    [GuidAttribute("F8B086E0-DCBD-43ba-B876-2EBA51E36EFE")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IRCKeyValueString : IRCKeyValue
    {
        string Value { get; set; }
    }
}
