namespace AqmFlowCalculations
{
    using System;
    using System.Collections.Generic;
    using Agilent.Analytical.Aqm.FlowCalculations;

    public partial class AqmFlowCalculationsHelper
    {
        /// <summary>
        /// The solvers' constant: flow (mL/min at 25 C and 1 atm) = K * (P1^2 - P2^2) / resistance, with
        /// pressures in dyn/cm^2 absolute, lengths in cm and temperatures in K.
        /// </summary>
        private const double K = 0.003466564946696891;

        /// <summary>
        /// The tree holds no sizes for the bus's own channels, so the detector and EPC connections are
        /// short wide channels (1 cm x 1 mm), negligible beside a column: the detector and EPC pressures
        /// act at the column ends. On split buses each detector connection is shortened by its share.
        /// </summary>
        private const double ConnectionLength_cm = 1.0;
        private const double ConnectionDiameter_cm = 0.1;

        /// <summary>
        /// Segment names, indexed by AqmPneumaticSegment.name.
        /// </summary>
        private static readonly string[] SegmentNames = { "Trap", "Column 1", "Column 2", "D1 connection", "D2 connection", "EPC connection" };

        /// <summary>
        /// Inlet split: column 1 and column 2 run side by side from the trap to D1 and D2.
        /// </summary>
        private bool m_inletSplit;

        /// <summary>
        /// Lays out the segments of the bus: the trap and column 1 from the inlet to the junction,
        /// where the EPC of a backflush bus joins, column 2 from the junction to the detector split, and
        /// a connection to each detector of the bus that is present.
        /// </summary>
        public void Init(AqmBusType bus, AqmDetType d1, AqmDetType d2,
                         double trap_length, double trap_diameter, double trap_film_thickness,
                         double col1_length, double col1_diameter, double col1_film_thickness,
                         double col2_length, double col2_diameter, double col2_film_thickness)
        {
            // Shares of the flow that go to D1 and D2; 0 means the bus does not lead to that side.
            double toD1 = 0, toD2 = 0;
            bool epc = false;
            switch (bus)
            {
                case AqmBusType.simple_D1: toD1 = 1; break;
                case AqmBusType.simple_MS:
                case AqmBusType.simple_D2: toD2 = 1; break;
                case AqmBusType.D1_D2_split_1_to_1:
                case AqmBusType.D1_MS_split_1_to_1: toD1 = 1; toD2 = 1; break;
                case AqmBusType.D1_MS_split_7_to_1: toD1 = 7; toD2 = 1; break;
                case AqmBusType.D1_D2_split_10_TO_1:
                case AqmBusType.D1_MS_split_10_to_1: toD1 = 10; toD2 = 1; break;
                case AqmBusType.D1_postcolumn_backflush:
                case AqmBusType.D1_midcolumn_backflush: toD1 = 1; epc = true; break;
                case AqmBusType.MS_postcolumn_backflush:
                case AqmBusType.D2_postcolumn_backflush:
                case AqmBusType.MS_midcolumn_backflush:
                case AqmBusType.D2_midcolumn_backflush: toD2 = 1; epc = true; break;
                case AqmBusType.inlet_split:
                case AqmBusType.inlet_split_d1_ms: break;
                // A bus that names hardware rather than a flow path carries the columns to D1.
                default: toD1 = 1; break;
            }
            m_inletSplit = bus == AqmBusType.inlet_split || bus == AqmBusType.inlet_split_d1_ms;

            m_segs = new List<AqmPneumaticSegment>();
            AddSegment(0, ZONE_INDEX.ZI_TRAP, PNEUMATIC_GROUP.PG_INLET, PNEUMATIC_SUBGROUP.PS_TRAP, trap_length, trap_diameter, trap_film_thickness);
            AddSegment(1, ZONE_INDEX.ZI_COMBI, m_inletSplit ? PNEUMATIC_GROUP.PG_D1 : PNEUMATIC_GROUP.PG_INLET, PNEUMATIC_SUBGROUP.PS_COLUMN1,
                col1_length, col1_diameter, col1_film_thickness);
            AddSegment(2, ZONE_INDEX.ZI_COMBI, m_inletSplit ? PNEUMATIC_GROUP.PG_D2 : PNEUMATIC_GROUP.PG_JUNCTION, PNEUMATIC_SUBGROUP.PS_COLUMN2,
                col2_length, col2_diameter, col2_film_thickness);
            if (toD1 > 0 && Module.ToDetType(d1) != DET_TYPE.DET_NONE)
            {
                AddSegment(3, ZONE_INDEX.ZI_D1_TAIL, PNEUMATIC_GROUP.PG_D1, PNEUMATIC_SUBGROUP.PS_CONNECTION, ConnectionLength_cm / toD1, ConnectionDiameter_cm, 0);
            }
            if (toD2 > 0 && Module.ToDetType(d2) != DET_TYPE.DET_NONE)
            {
                AddSegment(4, ZONE_INDEX.ZI_D2_TAIL_MSD_BUS, PNEUMATIC_GROUP.PG_D2, PNEUMATIC_SUBGROUP.PS_CONNECTION, ConnectionLength_cm / toD2, ConnectionDiameter_cm, 0);
            }
            if (epc)
            {
                AddSegment(5, ZONE_INDEX.ZI_MAIN_BUS, PNEUMATIC_GROUP.PG_EPC, PNEUMATIC_SUBGROUP.PS_CONNECTION, ConnectionLength_cm, ConnectionDiameter_cm, 0);
            }
            UpdateSegments();
            SetNames(SegmentNames);
        }

        /// <summary>
        /// A segment of no length (a column that is not fitted) is left out.
        /// </summary>
        private void AddSegment(int name, ZONE_INDEX zone, PNEUMATIC_GROUP group, PNEUMATIC_SUBGROUP subgroup, double length, double diameter, double film)
        {
            if (length <= 0)
            {
                return;
            }
            m_segs.Add(new AqmPneumaticSegment
            {
                name = name,
                zone_id = zone,
                group = group,
                subgroup = subgroup,
                dimensions = new AqmPneumaticDimensions { Length_cm = length, Diameter_cm = diameter, FilmThickness_cm = film },
            });
        }

        /// <summary>
        /// Solves the bus for the set ends (mode: column 1 side, then column 2 side) and returns the
        /// pressures and flows with the columns' linear velocities (cm/s) and holdup times (min);
        /// valid is false where the solver finds no path or a negative pressure.
        /// </summary>
        public unsafe AqmPneumaticSetpoints CalculateFlows(AqmPneumaticSetpoints setpoints, AqmPneumaticCalculationType mode,
                                                          AqmGasType type, AqmFlowTemperatures temperatures)
        {
            GAS_TYPE gas = ConvertGasType(type);
            FLOW_CALCULATION sp;
            FLOW_CALCULATION res;
            double* s = (double*)&sp;
            double* r = (double*)&res;
            ToFlowCalculation(setpoints, s);
            ToFlowCalculation(setpoints, r);

            // One double per zone, indexed by ZONE_INDEX (AqmZoneId + 1).
            TEMPERATURES temps;
            double* t = (double*)&temps;
            for (int z = 0; z < sizeof(TEMPERATURES) / sizeof(double); z++)
            {
                t[z] = z == 0 ? 0.0 : temperatures.GetValue((AqmZoneId)(z - 1));
            }

            PNEUMATIC_SEGMENT[] table = new PNEUMATIC_SEGMENT[m_segs.Count + 1];
            fixed (PNEUMATIC_SEGMENT* segs = table)
            {
                int k = 0;
                foreach (AqmPneumaticSegment seg in m_segs)
                {
                    AqmPneumaticDimensions d = seg.dimensions;
                    if (!Module.Configure_Pneumatic_Segment(segs, table.Length, k, null, d.Length_cm, d.Diameter_cm, d.FilmThickness_cm, seg.zone_id, seg.group))
                    {
                        continue;
                    }
                    byte* e = (byte*)(segs + k++);
                    *(double*)(e + 16) = seg.cross_section;
                    *(double*)(e + 24) = d.Length_cm;
                    *(double*)(e + 32) = seg.volume;
                    *(int*)(e + 48) = (int)seg.subgroup;
                }

                double[] R = new double[6];
                for (int g = 1; g <= 5; g++)
                {
                    R[g] = Module.GroupFlowResistance(segs, (PNEUMATIC_GROUP)g, PNEUMATIC_SUBGROUP.PS_NONE, gas, &temps, null);
                }

                PNEUMATIC_MODE pm = ConvertMode(mode);
                bool ok;
                if (m_inletSplit)
                {
                    ok = pm == PNEUMATIC_MODE.PNEUMATIC_MODE_NORMAL || pm == PNEUMATIC_MODE.PNEUMATIC_MODE_MAINT
                        ? Module.InletSplitPressureCalculation(&sp, &res, R[1], R[2], R[3], R[4], R[5])
                        : Module.InletSplitFlowCalculation(&sp, &res, R[1], R[2], R[3], R[4], R[5]);
                }
                else
                {
                    switch (pm)
                    {
                        case PNEUMATIC_MODE.PNEUMATIC_MODE_NORMAL: ok = Module.PressurePressureCalculation(&sp, &res, R[1], R[2], R[3], R[4], R[5]); break;
                        case PNEUMATIC_MODE.PNEUMATIC_MODE_MAINT: ok = Module.PressureFlowCalculation(&sp, &res, R[1], R[2], R[3], R[4], R[5]); break;
                        case PNEUMATIC_MODE.PNEUMATIC_MODE_STANDBY: ok = Module.FlowPressureCalculation(&sp, &res, R[1], R[2], R[3], R[4], R[5]); break;
                        default: ok = Module.FlowFlowCalculation(&sp, &res, R[1], R[2], R[3], R[4], R[5]); break;
                    }
                    // Every solver leaves the inlet path as r[31] (squared pressure at its end) and r[32]
                    // (its resistance); column 2 carries what the detectors take, and the junction
                    // balances the inlet, EPC and detector flows.
                    if (r[32] > 0)
                    {
                        r[1] = (r[0] * r[0] - r[31]) * K / r[32];
                    }
                    r[5] = R[2] > 0 ? r[10] + r[13] : 0.0;
                    if (R[5] > 0)
                    {
                        r[15] = r[10] + r[13] - r[1];
                    }
                }

                AqmPneumaticSetpoints result = FromFlowCalculation(r);
                // Squared pressure where column 2 (inlet split: both columns) begins.
                double junction = m_inletSplit ? r[17] * r[17]
                    : R[1] > 0 ? r[0] * r[0] - r[1] * R[1] / K : r[4] * r[4] - r[15] * R[5] / K;
                double T = temperatures.COLUMN;
                PNEUMATIC_GROUP g1 = m_inletSplit ? PNEUMATIC_GROUP.PG_D1 : PNEUMATIC_GROUP.PG_INLET;
                PNEUMATIC_GROUP g2 = m_inletSplit ? PNEUMATIC_GROUP.PG_D2 : PNEUMATIC_GROUP.PG_JUNCTION;
                double pre1 = m_inletSplit ? 0.0 : Module.GroupFlowResistance(segs, g1, PNEUMATIC_SUBGROUP.PS_TRAP, gas, &temps, null);
                result.column1_holdup_time = ColumnHoldup(segs, PNEUMATIC_SUBGROUP.PS_COLUMN1, g1, m_inletSplit ? junction : r[0] * r[0],
                    result.column1_flow, T, pre1, gas, &temps, out result.column1_linear_velocity);
                result.column2_holdup_time = ColumnHoldup(segs, PNEUMATIC_SUBGROUP.PS_COLUMN2, g2, junction,
                    result.column2_flow, T, 0.0, gas, &temps, out result.column2_linear_velocity);
                double shared = m_inletSplit ? 0.0 : result.column1_holdup_time + result.column2_holdup_time;
                result.d1_holdup_time = R[3] > 0 ? shared + (m_inletSplit ? result.column1_holdup_time : 0.0) : 0.0;
                result.d2_holdup_time = R[4] > 0 ? shared + (m_inletSplit ? result.column2_holdup_time : 0.0) : 0.0;
                result.valid = ok && !double.IsNaN(result.column1_flow + result.column2_flow + result.inlet_pressure + result.epc_pressure);
                return result;
            }
        }

        /// <summary>
        /// Holdup time (min) of the column in the subgroup, 0 when it is not configured; the velocity
        /// comes from ColumnLinearVelocity with the squared pressure at the start of its group.
        /// </summary>
        private static unsafe double ColumnHoldup(PNEUMATIC_SEGMENT* segs, PNEUMATIC_SUBGROUP column, PNEUMATIC_GROUP group, double start,
            double flow, double T, double pre, GAS_TYPE gas, TEMPERATURES* temps, out double velocity)
        {
            double cross_section, length;
            Module.ColumnDimensions(segs, column, &cross_section, &length);
            double resistance = Module.GroupFlowResistance(segs, group, column, gas, temps, null);
            velocity = Module.ColumnLinearVelocity(&start, flow, T, pre, resistance, 0.0, cross_section);
            return velocity == 0.0 ? 0.0 : length / Math.Abs(velocity * 60.0);
        }

        /// <summary>
        /// The native block holds the managed fields in order with one unused double after
        /// column2_holdup_time, so the detector fields start at 9; the rest stays 0.
        /// </summary>
        private static unsafe void ToFlowCalculation(AqmPneumaticSetpoints p, double* f)
        {
            for (int i = 0; i < sizeof(FLOW_CALCULATION) / sizeof(double); i++)
            {
                f[i] = 0.0;
            }
            f[0] = p.inlet_pressure;
            f[1] = p.column1_flow;
            f[2] = p.column1_linear_velocity;
            f[3] = p.column1_holdup_time;
            f[4] = p.epc_pressure;
            f[5] = p.column2_flow;
            f[6] = p.column2_linear_velocity;
            f[7] = p.column2_holdup_time;
            f[9] = p.d1_pressure;
            f[10] = p.d1_flow;
            f[11] = p.d1_holdup_time;
            f[12] = p.d2_pressure;
            f[13] = p.d2_flow;
            f[14] = p.d2_holdup_time;
            f[15] = p.epc_flow;
        }

        private static unsafe AqmPneumaticSetpoints FromFlowCalculation(double* f)
        {
            return new AqmPneumaticSetpoints
            {
                inlet_pressure = f[0],
                column1_flow = f[1],
                column1_linear_velocity = f[2],
                column1_holdup_time = f[3],
                epc_pressure = f[4],
                column2_flow = f[5],
                column2_linear_velocity = f[6],
                column2_holdup_time = f[7],
                d1_pressure = f[9],
                d1_flow = f[10],
                d1_holdup_time = f[11],
                d2_pressure = f[12],
                d2_flow = f[13],
                d2_holdup_time = f[14],
                epc_flow = f[15],
            };
        }
    }
}
