/*
 * Holds one pneumatic segment's data as public fields and exposes its zone through a read-only
 * property. That property translates the ZONE_INDEX value into the AqmZoneId enum of the
 * Agilent.Analytical.Aqm.FlowCalculations namespace. The translation runs again on every read of
 * Zone, and no result is cached, so a later change to zone_id shows up at once. The other fields
 * are plain public data with no validation, and callers set and read them directly.
 */
namespace AqmFlowCalculations
{
    public class AqmPneumaticSegment
    {
        /// <summary>
        /// name is an integer and szName below is a separate string; nothing in this class ties the
        /// two together or keeps them in step.
        /// </summary>
        public int name;
        public double l_over_r4;
        /// <summary>
        /// Zone reads this field on every access, so assigning it is the only way to change the
        /// zone that callers see.
        /// </summary>
        public ZONE_INDEX zone_id;
        public PNEUMATIC_GROUP group;
        public PNEUMATIC_SUBGROUP subgroup;
        public double volume;
        public double cross_section;
        public int ref_index;
        public Agilent.Analytical.Aqm.FlowCalculations.AqmPneumaticDimensions dimensions;
        public string szName;

        /// <summary>
        /// There is no setter and the value is not cached, so each get runs ConvertZoneId again.
        /// </summary>
        public Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId Zone
        {
            get
            {
                Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId zone_id_new = ConvertZoneId(this.zone_id);

                return zone_id_new;
            }
        }

        /// <summary>
        /// Matches on the ZONE_INDEX value and returns the AqmZoneId with the same suffix, so
        /// adding a ZONE_INDEX member needs a new case here.
        /// </summary>
        private Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId ConvertZoneId(ZONE_INDEX fw)
        {
            switch (fw)
            {
                case ZONE_INDEX.ZI_INLET_TC:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.INLET_TC;
                case ZONE_INDEX.ZI_TRAP:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.TRAP;
                case ZONE_INDEX.ZI_LITTLE_BUS:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.LITTLE_BUS;
                case ZONE_INDEX.ZI_MAIN_BUS:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.MAIN_BUS;
                case ZONE_INDEX.ZI_COLUMN_CONNECTOR1:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.COLUMN_CONNECTOR1;
                case ZONE_INDEX.ZI_COLUMN_CONNECTOR2:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.COLUMN_CONNECTOR2;
                // This is the one case whose names differ: ZI_COMBI maps to COLUMN.
                case ZONE_INDEX.ZI_COMBI:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.COLUMN;
                case ZONE_INDEX.ZI_COLUMN_SPARE:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.COLUMN_SPARE;
                case ZONE_INDEX.ZI_D1_TAIL:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.D1_TAIL;
                case ZONE_INDEX.ZI_D1_HEATER_A:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.D1_HEATER_A;
                case ZONE_INDEX.ZI_FPD_EMISSION_BLOCK:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.FPD_EMISSION_BLOCK;
                case ZONE_INDEX.ZI_D2_TAIL_MSD_BUS:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.D2_TAIL_MSD_BUS;
                case ZONE_INDEX.ZI_D2_HEATER_MSD_TRANSFER_LINE:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.D2_HEATER_MSD_TRANSFER_LINE;
                case ZONE_INDEX.ZI_D2_BUS:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.D2_BUS;
                case ZONE_INDEX.ZI_GSV_LSV_AUX_ZONE:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.GSV_LSV_AUX_ZONE;
                case ZONE_INDEX.ZI_ELECTRONICS_AMBIENT:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.ELECTRONICS_AMBIENT;
                // Any zone number without a case here, including values outside the enum, maps to
                // SEPARATIONS_AMBIENT (zone 18) rather than throwing, so a new device zone silently
                // joins SEPARATIONS_AMBIENT until a case is added.
                default:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.SEPARATIONS_AMBIENT;
            };
        }
    }
}
