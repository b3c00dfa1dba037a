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
    }
}
