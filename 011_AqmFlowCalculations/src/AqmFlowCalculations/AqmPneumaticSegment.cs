namespace AqmFlowCalculations
{
    /// <summary>
    /// One segment of the gas-flow network. Fields are public and unchecked, so callers must keep
    /// volume, cross_section and l_over_r4 consistent with dimensions themselves.
    /// </summary>
    public class AqmPneumaticSegment
    {
        public int name;
        public double l_over_r4;
        public ZONE_INDEX zone_id;
        public PNEUMATIC_GROUP group;
        public PNEUMATIC_SUBGROUP subgroup;
        public double volume;
        public double cross_section;
        public int ref_index;
        public Agilent.Analytical.Aqm.FlowCalculations.AqmPneumaticDimensions dimensions;
        public string szName;

        /// <summary>
        /// Computed on every read from zone_id, so changing zone_id changes Zone at once; nothing
        /// is cached or stored.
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
        /// Translates the device's zone number to the shared zone identifier by matching member
        /// names one to one; the numeric values of the two enums are never compared.
        /// </summary>
        private Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId ConvertZoneId(ZONE_INDEX fw)
        {
            switch (fw)
            {
                case ZONE_INDEX.CARRIER:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.CARRIER;
                case ZONE_INDEX.AUX2:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX2;
                case ZONE_INDEX.FID_MAKEUP:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.FID_MAKEUP;
                case ZONE_INDEX.AUX3:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX3;
                case ZONE_INDEX.AUX4:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX4;
                case ZONE_INDEX.AUX5:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX5;
                case ZONE_INDEX.AUX6:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX6;
                case ZONE_INDEX.AUX7:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX7;
                case ZONE_INDEX.AUX8:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX8;
                case ZONE_INDEX.BACKFLUSH:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.BACKFLUSH;
                case ZONE_INDEX.PURGE:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.PURGE;
                case ZONE_INDEX.REPLENISH:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.REPLENISH;
                case ZONE_INDEX.SAMPLE:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.SAMPLE;
                case ZONE_INDEX.INJECTION:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.INJECTION;
                case ZONE_INDEX.VENT:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.VENT;
                case ZONE_INDEX.RESTRICTOR:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.RESTRICTOR;
                // Any zone number without a case here, including values outside the enum, maps to
                // AUX7 rather than throwing, so a new device zone silently joins AUX7 until a case
                // is added.
                default:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX7;
            };
        }
    }
}
