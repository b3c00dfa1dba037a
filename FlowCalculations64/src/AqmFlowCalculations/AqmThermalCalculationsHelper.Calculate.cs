namespace AqmFlowCalculations
{
    using Agilent.Analytical.Aqm.FlowCalculations;

    public partial class AqmThermalCalculationsHelper
    {
        /// <summary>
        /// Copies the zone ramps into the native block (ramps 808 bytes apart, in the order of
        /// ToAqmThermalParameters), derives the dependent zones with DeriveThermalParameters and
        /// returns the result as new managed ramps.
        /// </summary>
        public unsafe AqmThermalParameters CalculateThermalParameters(AqmThermalParameters input, bool fseMode)
        {
            ThermalAlgorithm.AqmThermalParameters source;
            ThermalAlgorithm.AqmThermalParameters result;
            Module.InitThermalParameters(&source);
            Module.InitThermalParameters(&result);

            byte* p = (byte*)&source;
            AqmRamp[] zones =
            {
                input.InletPRT, input.Inlet, input.Trap, input.Little_Bus, input.Main_Bus,
                input.Column_Connector1, input.Column_Connector2, input.Oven, input.D1_Tail, input.D1_Heater,
                input.FPD_Emission_Block, input.D2_Tail, input.MSD_Bus, input.D2_Heater, input.MSD_Transfer,
                input.D2_Bus, input.GSV_LSV_Aux,
            };
            for (int i = 0; i < zones.Length; i++)
            {
                AssignRamp((ThermalAlgorithm.Ramp*)(p + i * 808), zones[i]);
            }

            Module.DeriveThermalParameters(&result, &source, fseMode);
            return Module.ToAqmThermalParameters(&result);
        }

        /// <summary>
        /// A missing ramp leaves the zone cleared; a table shorter than 32 lines fills only its lines.
        /// </summary>
        private static unsafe void AssignRamp(ThermalAlgorithm.Ramp* r, AqmRamp ramp)
        {
            if (ramp == null)
            {
                return;
            }
            Module.SetInitialValue(r, ramp.InitialValue);
            Module.SetInitialTime(r, ramp.InitialTime);
            *(double*)((byte*)r + 16) = ramp.PostRunTime;
            *(double*)((byte*)r + 24) = ramp.PostRunValue;
            *((byte*)r + 32) = (byte)(ramp.ZoneOn ? 1 : 0);
            for (int i = 0; ramp.Table != null && i < ramp.Table.Length && i < 32; i++)
            {
                if (ramp.Table[i] != null)
                {
                    Module.AssignRampLine((ThermalAlgorithm.AqmRampLine*)((byte*)r + 40 + i * 24), ramp.Table[i]);
                }
            }
        }
    }
}
