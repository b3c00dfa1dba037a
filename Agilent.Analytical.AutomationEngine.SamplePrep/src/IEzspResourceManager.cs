using Agilent.RapidControl.SequenceInterfaces;
using System.Collections.Generic;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	/// <summary>
	/// IDs under which resource manager state, layout and library are stored as driver data through
	/// the controller callback.
	/// </summary>
	public static class ResourceManagementDriverDataIDs
	{
		public const string ResourceManagerDriverDataID = "ResourceManager";
		public const string ResourceLayoutDriverDataID = "ResourceLayout";
		public const string ResourceLibraryDriverDataID = "ResourceLibrary";
	}
	/// <summary>
	/// Tracks vial use and volume allocations and hole layouts for a whole sequence.
	/// </summary>
	public interface IEzspResourceManager : IRCControlFullSequenceResources
	{
		/// <summary>
		/// Returns the Vial Usage Allocations that are currently in the program.
		/// </summary>
		KeyedAllocations IVialAllocations
		{
			get;
		}
		/// <summary>
		/// Returns the Vial Hole Sizes for the Layouts that are currently in the Program.
		/// </summary>
		KeyedHoleAllocations IHoleAllocations
		{
			get;
		}
		/// <summary>
		/// Anounces that resources are being returned so resource libraries can add to resource tracking object
		/// </summary>
		void ReturnAll();
		/// <summary>
		/// Replenish All Resources
		/// </summary>
		void ReplenishAllResources();
		/// <summary>
		/// Replenish Specific Resource
		/// </summary>
		void ReplenishResources(IList<string> resourceNames);
		/// <summary>
		/// Serializes the ResourceManager to Xml
		/// </summary>
		/// <returns>String containing Xml</returns>
		string Serialize();
		/// <summary>
		/// Deserialize an Xml String to a ResourceManager Object
		/// </summary>
		/// <param name="xmlResourceManager">Xml string</param>
		/// <returns>A ResourceManager Object</returns>
		IEzspResourceManager DeserializeXml(string xmlResourceManager);
		/// <summary>
		/// Updates the Resource Layout
		/// </summary>
		void UpdateResourceLayout();
	}
}
