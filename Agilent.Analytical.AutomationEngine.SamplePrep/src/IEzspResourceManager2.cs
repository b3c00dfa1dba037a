/*
 * Reports whether the vial location with the given name is tracked.
 */
namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public interface IEzspResourceManager2
	{
		bool IsVialLocationTracked(string strVialLocationName);
	}
}
