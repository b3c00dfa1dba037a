 /*
  * Exposes settable injector type IDs and reports whether the program is valid.
  */
 namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public interface IEzspEditor
	{
		string[] InjectorTypeID { get; set; }
		bool IsProgramValid();
	}
}
