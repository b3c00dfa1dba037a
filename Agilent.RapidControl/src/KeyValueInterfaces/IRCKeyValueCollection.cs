/*
 * Declares a key-value entry, exposed to COM as a dual interface, whose content is an array of
 * further IRCKeyValue entries that can be replaced whole or edited by index or by ID.
 */
namespace Agilent.RapidControl.KeyValueInterfaces
{
	using System.Runtime.InteropServices;
	using Agilent.RapidControl.KeyValueInterfaces;

	[ComVisible(true)]
	[GuidAttribute("30457B81-0E97-40f5-8398-C71F969B9756")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCKeyValueCollection : IRCKeyValue
    {
        IRCKeyValue[] Entries { get; set; }
        void Clear();
        void Add(IRCKeyValue entry);
        void InsertAt(int entryIndex, IRCKeyValue entry);
        void RemoveAt(int entryIndex);
		void RemoveID( string ID );
		IRCKeyValue AddNewEntry(string ID);
		IRCKeyValue InsertNewEntry(int entryIndex, string ID );
	}
}
