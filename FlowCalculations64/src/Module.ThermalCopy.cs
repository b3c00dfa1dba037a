using System;

internal partial class Module
{
    /// <summary>
    /// Copies the whole thermal parameter block (17 ramps) from input into r; DeriveThermalParameters
    /// starts from this copy.
    /// </summary>
    internal unsafe static void CopyThermalParameters(ThermalAlgorithm.AqmThermalParameters* r, ThermalAlgorithm.AqmThermalParameters* input)
    {
        Buffer.MemoryCopy(input, r, sizeof(ThermalAlgorithm.AqmThermalParameters), sizeof(ThermalAlgorithm.AqmThermalParameters));
    }
}
