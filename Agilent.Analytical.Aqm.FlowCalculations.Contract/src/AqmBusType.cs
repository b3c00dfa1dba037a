namespace Agilent.Analytical.Aqm.FlowCalculations
{
    /// <summary>
    /// the type of bus that is used for the run
    /// </summary>
    public enum AqmBusType
    {
        /// <summary>
        /// Numbering starts at 1 and no member is 0. The default value of an AqmBusType field is
        /// therefore not a named bus.
        /// </summary>
        simple_D1=1,
        simple_MS=2,
        simple_D2=3,
        /// <summary>
        /// The values are explicit, so the members can be reordered without changing the numbers.
        /// </summary>
        D1_D2_split_10_TO_1=4,
        D1_postcolumn_backflush= 5,
        MS_postcolumn_backflush=6,
        D1_midcolumn_backflush= 7,
        D2_postcolumn_backflush= 8,
        D1_D2_split_1_to_1= 9,
        D1_MS_split_1_to_1=10,
        D1_MS_split_7_to_1=11,
        D1_MS_split_10_to_1=12,
        inlet_split= 13,
        MS_midcolumn_backflush= 14,
        D2_midcolumn_backflush= 15,
        inlet_split_d1_ms= 16,
        /// <summary>
        /// The members below name the pneumatic hardware of a bus (its modules) or the instrument
        /// it belongs to, not a flow path; the flow calculation lays them out as the columns to D1.
        /// </summary>
        AQM_BUS_EEM = 17,
        AQM_BUS_SEEM = 18,
        AQM_BUS_SPM = 19,
        AQM_BUS_GASSAVER = 20,
        AQM_BUS_OLD6890 = 21,
        AQM_BUS_USEPCM = 22,
        AQM_BUS_NINESIXSEVENSP_USEPCM = 23,
        AQM_BUS_NINESIXSEVENSP_USEEM = 24,
        AQM_BUS_NINESIXSEVENSP_USEEMFC = 25,
        AQM_BUS_STITAN = 26,
        AQM_BUS_TITAN = 27,
        AQM_BUS_SPM_DPG = 28,
        AQM_BUS_EEM_PLUS_presH2 = 29,
        AQM_BUS_TITAN_PLUS_HYYSEP = 30,
        AQM_BUS_EEMPLUSSPM = 31,
        AQM_BUS_EEM_AND_SPM_IMP_COMPR = 32,
        T4100_BUS_TYPE = 33,
        T7697_BUS_TYPE = 34,
        T5977_BUS_TYPE = 35,
        T8890_BUS_TYPE = 36,
        T8890_HC_BUS_TYPE = 37,
        T5977_CFT_BUS_TYPE = 38,
        T7890_CFT_BUS_TYPE = 39,
        T8890_CFT_BUS_TYPE = 40,
        AQM_BUS_TYPE_WEAK = 41,
    }
}
