using System.Collections.Generic;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	/// <summary>
	/// Layout of vial holes on the turntable, described both as explicit locations and as a range
	/// specification string.
	/// </summary>
	public interface IEzspHoleAllocationLayout
	{
		/// <summary>
		/// Sets and Gets the Actual Locations with this layout on the TurnTable
		/// </summary>
		IList<IEzspLocation> EzspLayoutLocations
		{
			get;
			set;
		}

		/// <summary>
		/// Sets and Gets the display name of the layout
		/// </summary>
		string DisplayName
		{
			get;
			set;
		}

		/// <summary>
		/// Sets and Gets the Layout Information Object
		/// </summary>
		IEzspLayoutInformation EszpLayoutInfo
		{
			get;
			set;
		}

		/// <summary>
		/// Sets and Gets the Name of the Layout
		/// </summary>
		string Name
		{
			get;
			set;
		}

		/// <summary>
		/// Sets and Gets the Vial Range specification
		/// </summary>
		string VialRangeSpec
		{
			get;
			set;
		}
	}
}
