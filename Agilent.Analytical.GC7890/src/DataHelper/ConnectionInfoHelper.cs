using Agilent.RapidControl.ConfigInterfaces;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// The address of the module's connection, as the host shows it in a module description.
	/// </summary>
	public class ConnectionInfoHelper : IRCConnectionInfo
	{
		private string m_Address;
		public string Address
		{
			get{return m_Address;}
			set{m_Address = value;}
		}
	}
}
