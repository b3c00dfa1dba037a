namespace AqmFlowCalculations
{
    /// <summary>
    /// Declares no members of its own beyond the shared interface.
    /// </summary>
    public partial class AqmThermalCalculationsHelper : Agilent.Analytical.Aqm.FlowCalculations.IThermalCalculationsHelper
    {
    }
}
