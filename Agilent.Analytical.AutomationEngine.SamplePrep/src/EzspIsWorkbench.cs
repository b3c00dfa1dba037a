/*
 * Sets a static IsWorkbench property on a type in a separately loaded assembly by reflection, so
 * no compile-time reference to that assembly is needed.
 */
namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
    public static class EzspIsWorkbench
    {
        // This is a patch to store the state of the IsWorkbench option
        public static void SetIsWorkbench(bool isWorkbench)
        {
            try
            {
                System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Agilent.Automation.SamplePrep.ProgramSchema3");
                var oType = asm.GetType("Agilent.Analytical.AutomationEngine.SamplePrep.EzspConstants");
                // The target is null because the property is static. Any failure to find the
                // assembly, type or property is swallowed, and the flag is left unchanged.
                oType.GetProperty("IsWorkbench").SetValue(null, isWorkbench, null);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
