namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	/// <summary>
	/// Hole allocation for one injector type, pairing a layout with the vial currently in use.
	/// </summary>
	public interface IEzspHoleAllocation
	{
		/// <summary>
		/// Returns the location of the vial on the source or dest for this injector type
		/// </summary>
		IEzspLocation CurrentVialLocation
		{
			get;
		}
		/// <summary>
		/// Sets and Gets the Layout of the Vials
		/// </summary>
		IEzspHoleAllocationLayout EzspLayout
		{
			get; set;
		}
	}
}
