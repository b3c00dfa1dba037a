namespace AqmFlowCalculations
{
    using System.Collections.Generic;
    
#if AQM_012_SEGMENT // duplicate of 011's AqmPneumaticSegment, which is the one built
    /// <summary>
    /// One pneumatic segment: its dimensions, zone and the derived geometry that UpdateSegments
    /// fills in.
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
        public Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId Zone;
        /// <summary>
        /// Maps the native zone index to the public zone id; any index not listed here, ZONE_COLUMN
        /// included, falls through to COLUMN.
        /// </summary>
        private Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId ConvertZoneId(ZONE_INDEX n)
        {
            switch (n)
            {
                // A zone index of zero maps to AUX.
                case 0:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX;
                case ZONE_INDEX.ZONE_EPC_1:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.EPC_1;
                case ZONE_INDEX.ZONE_TRAP:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.TRAP;
                case ZONE_INDEX.ZONE_MAKEUP:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.MAKEUP;
                case ZONE_INDEX.ZONE_EPC_2:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.EPC_2;
                case ZONE_INDEX.ZONE_EPC_3:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.EPC_3;
                case ZONE_INDEX.ZONE_EPC_AUX:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.EPC_AUX;
                case ZONE_INDEX.ZONE_SPLITLESS:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.SPLITLESS;
                case ZONE_INDEX.ZONE_INLET:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.INLET;
                case ZONE_INDEX.ZONE_ATM:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.ATM;
                case ZONE_INDEX.ZONE_VAC:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.VAC;
                case ZONE_INDEX.ZONE_ORIFICE:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.ORIFICE;
                case ZONE_INDEX.ZONE_MANIFOLD:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.MANIFOLD;
                case ZONE_INDEX.ZONE_AUX_1:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX_1;
                case ZONE_INDEX.ZONE_AUX_2:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.AUX_2;
                case ZONE_INDEX.ZONE_INVALID:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.INVALID;
                default:
                    return Agilent.Analytical.Aqm.FlowCalculations.AqmZoneId.COLUMN;
            }
        }
    }
#endif
    
    public partial class AqmFlowCalculationsHelper : Agilent.Analytical.Aqm.FlowCalculations.IFlowCalculationsHelper
    {
        /// <summary>
        /// Segment table; SetNames and UpdateSegments read it, so it must be filled before either
        /// is called.
        /// </summary>
        public List<AqmPneumaticSegment> m_segs;

        /// <summary>
        /// Gives each segment the entry of Names at its own name index; segments whose index is
        /// past the end of Names keep their current szName.
        /// </summary>
        private void SetNames(string[] Names)
        {
            for (int i = 0; (i < this.m_segs.Count); i = (i + 1))
            {
                if ((this.m_segs[i].name < Names.Length))
                {
                    this.m_segs[i].szName = Names[(int)(this.m_segs[i].name)];
                }
            }
        }
        
        /// <summary>
        /// Maps the public gas type to the native one; any gas not listed becomes GAS_TYPE_NONE.
        /// </summary>
        private GAS_TYPE ConvertGasType(Agilent.Analytical.Aqm.FlowCalculations.AqmGasType gas)
        {
            switch (gas)
            {
                case Agilent.Analytical.Aqm.FlowCalculations.AqmGasType.N2:
                    return GAS_TYPE.GAS_TYPE_N2;
                case Agilent.Analytical.Aqm.FlowCalculations.AqmGasType.H2:
                    return GAS_TYPE.GAS_TYPE_H2;
                case Agilent.Analytical.Aqm.FlowCalculations.AqmGasType.He:
                    return GAS_TYPE.GAS_TYPE_HE;
                case Agilent.Analytical.Aqm.FlowCalculations.AqmGasType.CO2:
                    return GAS_TYPE.GAS_TYPE_CO2;
                case Agilent.Analytical.Aqm.FlowCalculations.AqmGasType.Ne:
                    return GAS_TYPE.GAS_TYPE_NE;
                case Agilent.Analytical.Aqm.FlowCalculations.AqmGasType.Argon:
                    return GAS_TYPE.GAS_TYPE_AR;
                case Agilent.Analytical.Aqm.FlowCalculations.AqmGasType.ArMe:
                    return GAS_TYPE.GAS_TYPE_CH4;
                default:
                    return GAS_TYPE.GAS_TYPE_NONE;
            }
        }
        
        /// <summary>
        /// Maps the calculation type to a native mode; Ready is checked after the switch, and
        /// anything unlisted becomes NORMAL.
        /// </summary>
        private PNEUMATIC_MODE ConvertMode(Agilent.Analytical.Aqm.FlowCalculations.AqmPneumaticCalculationType mode)
        {
            switch (mode)
            {
                case Agilent.Analytical.Aqm.FlowCalculations.AqmPneumaticCalculationType.pressure_pressure:
                    return PNEUMATIC_MODE.PNEUMATIC_MODE_NORMAL;
                case Agilent.Analytical.Aqm.FlowCalculations.AqmPneumaticCalculationType.pressure_flow:
                    return PNEUMATIC_MODE.PNEUMATIC_MODE_MAINT;
                case Agilent.Analytical.Aqm.FlowCalculations.AqmPneumaticCalculationType.flow_pressure:
                    return PNEUMATIC_MODE.PNEUMATIC_MODE_STANDBY;
                default:
                    if ((mode == Agilent.Analytical.Aqm.FlowCalculations.AqmPneumaticCalculationType.flow_flow))
                    {
                        return PNEUMATIC_MODE.PNEUMATIC_MODE_READY;
                    }
                    else
                    {
                        return PNEUMATIC_MODE.PNEUMATIC_MODE_NORMAL;
                    }
            }
        }

        public AqmFlowCalculationsHelper()
        {
        }
        
        public AqmFlowCalculationsHelper(Agilent.Analytical.Aqm.FlowCalculations.AqmBusType bus, Agilent.Analytical.Aqm.FlowCalculations.AqmDetType d1, Agilent.Analytical.Aqm.FlowCalculations.AqmDetType d2)
        {
            // Default trap and first-column dimensions; the zeros leave the second column with
            // zero length, diameter and film thickness.
            this.Init(bus, d1, d2, 79.3, 0.053, 0, 3000, 0.032, 0.00005, 0, 0, 0);
        }
        
        public AqmFlowCalculationsHelper(Agilent.Analytical.Aqm.FlowCalculations.AqmBusType bus, Agilent.Analytical.Aqm.FlowCalculations.AqmDetType d1, Agilent.Analytical.Aqm.FlowCalculations.AqmDetType d2, double trap_length, double trap_diameter, double trap_film_thickness, double col1_length, double col1_diameter, double col1_film_thickness, double col2_length, double col2_diameter, double col2_film_thickness)
        {
            this.Init(bus, d1, d2, trap_length, trap_diameter, trap_film_thickness, col1_length, col1_diameter, col1_film_thickness, col2_length, col2_diameter, col2_film_thickness);
        }

        /// <summary>
        /// Recomputes cross-section, volume and L/r^4 for every segment from its dimensions in cm.
        /// </summary>
        public void UpdateSegments()
        {
            for (int i = 0; (i < this.m_segs.Count); i = (i + 1))
            {
                double L = this.m_segs[i].dimensions.Length_cm;
                double D = this.m_segs[i].dimensions.Diameter_cm;
                double F = this.m_segs[i].dimensions.FilmThickness_cm;
                // A negative length, diameter or film thickness clears all three derived values.
                if (((0 <= L) && ((0 <= D) && (0 <= F))))
                {
                    // Open bore radius is half the diameter less the film, e.g. D 0.032, F 0.00005
                    // gives r 0.01595.
                    double r = ((D / 2) - F);
                    if ((r <= 0))
                    {
                        // A film that fills the bore zeroes only l_over_r4; cross_section and
                        // volume keep their earlier values.
                        this.m_segs[i].l_over_r4 = 0;
                    }
                    else
                    {
                        // r now holds r^2, so r * r below is r^4.
                        r = (r * r);
                        this.m_segs[i].cross_section = (r * 3.14159);
                        this.m_segs[i].l_over_r4 = (L / (r * r));
                        this.m_segs[i].volume = (this.m_segs[i].dimensions.Length_cm * this.m_segs[i].cross_section);
                    }
                }
                else
                {
                    this.m_segs[i].l_over_r4 = 0;
                    this.m_segs[i].cross_section = 0;
                    this.m_segs[i].volume = 0;
                }
            }
        }
    }
}
