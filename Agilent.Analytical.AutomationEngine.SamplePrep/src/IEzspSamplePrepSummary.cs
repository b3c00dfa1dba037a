/*
 * Supplies the sample prep summary as one string.
 */
namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public interface IEzspSamplePrepSummary
	{
		string GetSamplePrepSummary();
	}
}
