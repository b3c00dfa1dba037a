namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	/// <summary>
	/// A single storage location; Name is the full path with prefix, DisplayName only its last
	/// segment.
	/// </summary>
	public interface IEzspLocation
	{
		/// <summary>
		/// Returns the name <e>full</e> Directory for this Location.
		/// It contains the <code>SP:/</code> or <code>APPL:/</code> directory prefix.
		/// </summary>
		string Name
		{
			get;
		}
		/// <summary>
		/// Returns the Last Directory name of the <CODE>Name</CODE> member.
		/// </summary>
		string DisplayName
		{
			get;
		}
		/// <summary>
		/// Device that owns this location.
		/// </summary>
		string DeviceName
		{
			get;
		}
	}
}
