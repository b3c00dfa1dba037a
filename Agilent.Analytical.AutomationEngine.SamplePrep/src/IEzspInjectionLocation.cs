/*
 * Pairs an injector type ID with a location string; both can be read and set.
 */
namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public interface IEzspInjectionLocation
	{
		string InjectorTypeID
		{
			get;
			set;
		}
		string Location
		{
			get;
			set;
		}
	}
}
