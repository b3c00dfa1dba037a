using System.Collections.Generic;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	/// <summary>
	/// Static definition of a vial layout: which positions it covers, how much each vial may be
	/// used, and what kind of resource it holds.
	/// </summary>
	public interface IEzspVialAllocationLayout
	{
		/// <summary>
		/// Added to account for new motion profile
		/// </summary>
		bool ByUse
		{
			get; set;
		}
		/// <summary>
		/// Sets and Gets the Display Name for use by the Resource Manager interface to the sequence editor
		/// </summary>
		string DisplayName
		{
			get; set;
		}
		/// <summary>
		/// Sets and Gets the Layout Information Object for use by the Resource Manager.
		/// Used to keep track of source vial layouts.
		/// </summary>
		IEzspLayoutInformation EszpLayoutInfo
		{
			get; set;
		}
		/// <summary>
		/// Sets and Gets the Legal IEzspLocations associated with this Vial Layout
		/// </summary>
		IList<IEzspLocation> EzspLayoutLocations
		{
			get; set; 
		}
		/// <summary>
		/// Sets and Gets the name of this Vial Layout
		/// </summary>
		string Name
		{
			get; set; 
		}
		/// <summary>
		/// Returns the number of vials associated with this Vial Layout
		/// </summary>
		int NumberOfVials
		{
			get;
		}
		/// <summary>
		/// Sets and Gets the number of uses per vial a sequence allows for this Layout
		/// </summary>
		int PermittedUsesPerVial
		{
			get; set;
		}
		/// <summary>
		/// Sets and Gets the volume used per vial per sequences for in this layout
		/// </summary>
		double PermittedVolumeUsePerVial
		{
			get; set;
		}
		/// <summary>
		/// Sets and Gets the resource type enumeration
		/// </summary>
		EzspResourceTypeEnum ResourceType
		{
			get; set;
		}
		/// <summary>
		/// Sets and Gets the resource display name for flex string
		/// </summary>
		string ResourceTypeDisplay
		{
			get; set;
		}
		/// <summary>
		/// XML form of this layout, embedded in the resource manager's serialized output.
		/// </summary>
		string Serialize();
		/// <summary>
		/// Returns the string value of the vial layout object
		/// </summary>
		string ToString();
		/// <summary>
		/// Sets and Gets the Vial Layput Spec, Ex: #A2-#A7; #B3-#B7
		/// Note that this is a List by position - it should probably actually really be a list of actual resources
		/// but that's the specification, and I can't break it now.
		/// </summary>
		string VialRangeSpec
		{
			get; set;
		}
		/// <summary>
		/// track this so we don't have to get objects out of the sequence during editing
		/// </summary>
		double LastSelectedSyringeVolume
		{
			get; set;
		}
	}
}
