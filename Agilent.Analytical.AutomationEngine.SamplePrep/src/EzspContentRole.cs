/*
 * Content roles with fixed numeric values; Unknown is 0, the default for an unset value.
 */
namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public enum EzspContentRole
	{
		Unknown = 0,
		ChemicalResource = 1,
		Empty = 2,
		InProcess = 3,
		InjectedSample = 4,
		OriginalSample = 5
	}
}
