/*
 * Special location IDs; Unspecified is 0, the default value, and Discarded is 1.
 */
namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public enum EzspSpecialLocationId
	{
		Unspecified = 0,
		Discarded = 1
	}
}
