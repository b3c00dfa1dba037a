// The enums of the native structs of ThermalAlgorithm/NativeTypes.cs (012) that the Module functions,
// AqmPneumaticSegment and AqmFlowCalculationsHelper use; numbering follows Configure_Pneumatic_Segment.

/// <summary>
/// Thermal zone of a pneumatic segment. The value is also the index of the zone's temperature in the
/// TEMPERATURES block (one double per zone, index = AqmZoneId + 1); segments may lie in zones 2..18.
/// </summary>
public enum ZONE_INDEX
{
    ZI_INLET_TC = 2,
    ZI_TRAP,
    ZI_LITTLE_BUS,
    ZI_MAIN_BUS,
    ZI_COLUMN_CONNECTOR1,
    ZI_COLUMN_CONNECTOR2,
    /// <summary>The column oven, holding column 1 and column 2.</summary>
    ZI_COMBI,
    ZI_COLUMN_SPARE,
    ZI_D1_TAIL,
    ZI_D1_HEATER_A,
    ZI_FPD_EMISSION_BLOCK,
    ZI_D2_TAIL_MSD_BUS,
    ZI_D2_HEATER_MSD_TRANSFER_LINE,
    ZI_D2_BUS,
    ZI_GSV_LSV_AUX_ZONE,
    ZI_ELECTRONICS_AMBIENT,
    ZI_SEPARATIONS_AMBIENT = 18,
}

/// <summary>
/// The five resistances of the solvers (flow_resistance1..5): the inlet feeds group 1 and the EPC group 5
/// into the junction, group 2 leads from the junction to the detector split, groups 3 and 4 from there
/// to detector 1 and detector 2. Group 0 ends the segment table.
/// </summary>
public enum PNEUMATIC_GROUP
{
    PG_INLET = 1,
    PG_JUNCTION = 2,
    PG_D1 = 3,
    PG_D2 = 4,
    PG_EPC = 5,
}

/// <summary>
/// Part of a group; PS_NONE selects the whole group. ColumnDimensions finds a column by its subgroup.
/// </summary>
public enum PNEUMATIC_SUBGROUP
{
    PS_NONE = 0,
    PS_TRAP,
    PS_COLUMN1,
    PS_COLUMN2,
    PS_CONNECTION,
}

/// <summary>
/// Carrier gas of the viscosity polynomials (Nu); GAS_TYPE_NONE and gases without their own polynomial
/// take the hydrogen one.
/// </summary>
public enum GAS_TYPE
{
    GAS_TYPE_NONE = 0,
    GAS_TYPE_N2,
    GAS_TYPE_H2,
    GAS_TYPE_HE,
    GAS_TYPE_CO2,
    GAS_TYPE_NE,
    GAS_TYPE_AR,
    /// <summary>Argon/methane.</summary>
    GAS_TYPE_CH4,
}

/// <summary>
/// Detector at the end of a bus side; DET_NONE leaves that side without a detector connection.
/// </summary>
public enum DET_TYPE
{
    DET_NONE = 0,
    DET_MSD,
    DET_MSD2,
    DET_MSD_AUX,
    DET_FID,
    DET_TCD,
    DET_AED,
    DET_NCD,
    DET_FC2,
    DET_SCD,
    DET_ECD,
}

/// <summary>
/// Which ends are set (AqmPneumaticCalculationType, column 1 side first) and so which solver runs:
/// NORMAL pressure/pressure, MAINT pressure/flow, STANDBY flow/pressure, READY flow/flow.
/// </summary>
public enum PNEUMATIC_MODE
{
    PNEUMATIC_MODE_NORMAL = 0,
    PNEUMATIC_MODE_MAINT,
    PNEUMATIC_MODE_STANDBY,
    PNEUMATIC_MODE_READY,
}
