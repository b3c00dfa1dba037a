/*
 * Declares the thermal calculations helper with an empty parameterless constructor that sets
 * nothing up.
 */
namespace AqmFlowCalculations
{
    public partial class AqmThermalCalculationsHelper : Agilent.Analytical.Aqm.FlowCalculations.IThermalCalculationsHelper
    {
        public AqmThermalCalculationsHelper()
        {
        }
    }
}
