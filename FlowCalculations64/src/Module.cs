/*
 * Provides the arithmetic behind a pneumatic and thermal model that works directly on unmanaged
 * memory through fixed byte offsets. Pneumatic segments live in a caller-owned array of 56-byte
 * records, and the list ends at the first record whose group field is zero.
 * Configure_Pneumatic_Segment fills the records in order and writes that terminator, while the
 * Reconfigure methods, GroupFlowResistance and ColumnDimensions walk the list until they reach it.
 * The flow calculations take resistances as arguments and treat the setpoints and results blocks
 * as arrays of doubles. Thermal ramps are 808-byte records, and a parameter block holds 17 of
 * them; the helpers initialize, read, edit and convert these records, and DeriveThermalParameters
 * makes several zones follow the oven and heater ramps.
 */
using System;
using System.Runtime.InteropServices;
using Agilent.Analytical.Aqm.FlowCalculations;

internal partial class Module
{
    /// <summary>
    /// Maps the detector enum to the native one case by case. DET_MSDMarkV and DET_MSD2 both map to
    /// DET_MSD2. Any value not listed falls through to DET_MSD rather than DET_NONE.
    /// </summary>
    internal static DET_TYPE ToDetType(AqmDetType det)
    {
        switch (det)
        {
            case AqmDetType.NO_DET:
                return DET_TYPE.DET_NONE;
            case AqmDetType.MSD_DET:
                return DET_TYPE.DET_MSD;
            case AqmDetType.DET_MSD2:
                return DET_TYPE.DET_MSD2;
            case AqmDetType.DET_MSDAux:
                return DET_TYPE.DET_MSD_AUX;
            case AqmDetType.FID:
                return DET_TYPE.DET_FID;
            case AqmDetType.TCD:
                return DET_TYPE.DET_TCD;
            case AqmDetType.DET_AED:
                return DET_TYPE.DET_AED;
            case AqmDetType.DET_NCD:
                return DET_TYPE.DET_NCD;
            case AqmDetType.DET_FC2:
                return DET_TYPE.DET_FC2;
            case AqmDetType.DET_MSDMarkV:
                return DET_TYPE.DET_MSD2;
            case AqmDetType.DET_SCD:
                return DET_TYPE.DET_SCD;
            case AqmDetType.ECD:
                return DET_TYPE.DET_ECD;
        }

        return DET_TYPE.DET_MSD;
    }

    /// <summary>
    /// Writes one 56-byte segment record at segment_index. It returns false, with nothing written,
    /// if the index is outside 0..max_segments-1, the zone is outside 2..18, length is negative,
    /// diameter is not positive or the group is outside 1..5. This method writes the name pointer
    /// at offset 0, the resistance factor at 8, the zone at 40 and the group at 44.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Configure_Pneumatic_Segment(PNEUMATIC_SEGMENT* segments, int max_segments, int segment_index,
        sbyte* name, double length, double diameter, double film_thickness, ZONE_INDEX zone_id, PNEUMATIC_GROUP group)
    {
        if (segment_index < 0) return false;

        if (segment_index >= max_segments) return false;

        if ((int)zone_id < 2 || (int)zone_id > 18) return false;

        if (length < 0.0 || diameter <= 0.0) return false;

        if ((int)group < 1 || (int)group > 5) return false;

        // Every earlier record must already carry a group in 1..5, so segments have to be
        // configured in index order starting at 0. For example, configuring index 3 before indexes
        // 0 to 2 fails.
        for (int num5 = segment_index - 1; num5 >= 0; num5--)
        {
            int num6 = *(int*)((long)segments + num5 * 56L + 44L);
            if (num6 < 1 || num6 > 5) return false;
        }

        // The 56-byte stride is the record size assumed throughout this file.
        PNEUMATIC_SEGMENT* ptr2 = (PNEUMATIC_SEGMENT*)((long)segments + segment_index * 56L);
        *(sbyte**)ptr2 = name;
        // Length and diameter were already checked above, so only a negative film_thickness can
        // reach the else branch, and it gives a factor of zero.
        if (length >= 0.0 && diameter >= 0.0 && film_thickness >= 0.0)
        {
            // The factor is length divided by the fourth power of the inner radius, where the
            // radius is diameter/2 − film_thickness. Example: length 30, diameter 0.25 and film
            // 0.025 give a radius of 0.1, a fourth power of 0.0001 and a factor of 300000. A film
            // as thick as the radius gives 0.
            double num7 = diameter * 0.5 - film_thickness;
            if (num7 <= 0.0)
            {
                *(double*)((long)ptr2 + 8L) = 0.0;
            }
            else
            {
                // Squaring the radius, then squaring the square, gives the fourth power.
                num7 *= num7;
                *(double*)((long)ptr2 + 8L) = length / (num7 * num7);
            }
        }
        else
        {
            *(double*)((long)ptr2 + 8L) = 0.0;
        }

        *(int*)((long)ptr2 + 40L) = (int)zone_id;
        *(int*)((long)ptr2 + 44L) = (int)group;

        // Zeroing the group of every later record makes the next slot the list terminator, which
        // the list walkers below rely on. It also drops any segments configured earlier beyond
        // this index.
        for (int num2 = segment_index + 1; num2 < max_segments; num2++)
        {
            *(int*)((long)segments + num2 * 56L + 44L) = 0;
        }

        return true;
    }

    /// <summary>
    /// Recomputes the resistance factor, with the same formula as Configure_Pneumatic_Segment, for
    /// every record whose zone equals seg. It walks the list until the first record with group zero
    /// and has no count limit, so the list must contain that terminator. It always returns true,
    /// including when the list is empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Reconfigure_Dimensions(ZONE_INDEX seg, PNEUMATIC_SEGMENT* segments, double length, double diameter, double film_thickness)
    {
        int num = 0;
        if (0 == *(int*)((long)segments + 44L))
        {
            return true;
        }

        PNEUMATIC_SEGMENT* ptr = segments;
        do
        {
            // Several records can share a zone, and each of them receives the same new dimensions.
            if ((int)seg == *(int*)((long)ptr + 40L))
            {
                if (length >= 0.0 && diameter >= 0.0 && film_thickness >= 0.0)
                {
                    double num2 = diameter * 0.5 - film_thickness;
                    if (num2 <= 0.0)
                    {
                        *(double*)((long)ptr + 8L) = 0.0;
                    }
                    else
                    {
                        num2 *= num2;
                        *(double*)((long)ptr + 8L) = length / (num2 * num2);
                    }
                }
                else
                {
                    *(double*)((long)ptr + 8L) = 0.0;
                }
            }

            // The next record is addressed from the list base by index, and the loop condition
            // then tests that record's group.
            num++;
            ptr = (PNEUMATIC_SEGMENT*)((long)segments + num * 56L);
        }
        while (0 != *(int*)((long)ptr + 44L));
        return true;
    }

    /// <summary>
    /// Forwards to Reconfigure_Dimensions for the ZI_TRAP zone.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Reconfigure_Trap(PNEUMATIC_SEGMENT* segments, double length, double diameter, double film_thickness)
    {
        return Reconfigure_Dimensions(ZONE_INDEX.ZI_TRAP, segments, length, diameter, film_thickness);
    }

    /// <summary>
    /// Forwards to Reconfigure_Dimensions for the ZI_COMBI zone.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Reconfigure_Column1(PNEUMATIC_SEGMENT* segments, double length, double diameter, double film_thickness)
    {
        return Reconfigure_Dimensions(ZONE_INDEX.ZI_COMBI, segments, length, diameter, film_thickness);
    }

    /// <summary>
    /// Forwards to Reconfigure_Dimensions for the ZI_COMBI zone, the same zone Reconfigure_Column1
    /// uses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Reconfigure_Column2(PNEUMATIC_SEGMENT* segments, double length, double diameter, double film_thickness)
    {
        return Reconfigure_Dimensions(ZONE_INDEX.ZI_COMBI, segments, length, diameter, film_thickness);
    }

    /// <summary>
    /// Evaluates a fourth-degree polynomial in T in Horner form. GAS_TYPE_N2 and GAS_TYPE_HE each
    /// have their own coefficient set, GAS_TYPE_AR and GAS_TYPE_CH4 share one, and every other gas
    /// uses the default set. Callers multiply the result by the temperature and a segment factor to
    /// form a resistance.
    /// </summary>
    internal static double Nu(double T, GAS_TYPE gas)
    {
        switch (gas)
        {
            case GAS_TYPE.GAS_TYPE_N2:
                return (((4.822846E-13 - T * 1.912865E-16) * T - 5.404845E-10) * T + 6.3369E-07) * T + 2.588612E-05;
            case GAS_TYPE.GAS_TYPE_HE:
                return (((5.580602E-13 - T * 2.219618E-16) * T - 6.20924E-10) * T + 6.895108E-07) * T + 3.122773E-05;
            case GAS_TYPE.GAS_TYPE_AR:
            case GAS_TYPE.GAS_TYPE_CH4:
                return (((4.684067E-13 - T * 1.838751E-16) * T - 5.393655E-10) * T + 8.048255E-07) * T + 2.183599E-05;
            default:
                return (((2.518884E-13 - T * 1.001603E-16) * T - 2.804438E-10) * T + 3.129024E-07) * T + 1.404125E-05;
        }
    }

    /// <summary>
    /// Returns Nu(temperature, gas) times temperature times the factor stored at offset 8. When
    /// that factor is zero or negative it returns 0, so a segment whose inner radius collapsed adds
    /// no resistance.
    /// </summary>
    internal static unsafe double FlowResistance(PNEUMATIC_SEGMENT* segment, GAS_TYPE gas, double temperature)
    {
        if (*(double*)((long)segment + 8L) <= 0.0) return 0.0;

        double num = Nu(temperature, gas) * temperature;
        return num * *(double*)((long)segment + 8L);
    }

    /// <summary>
    /// Sums the resistance of every segment in the given group, limited to the given subgroup
    /// unless subgroup is PS_NONE. Each segment is evaluated at the temperature of its own zone,
    /// taken from temperatures read as a double array indexed by the record's zone number. When
    /// volume is non-null it is reset, then accumulates each matching record's value at offset 32
    /// times 323.15 divided by that zone temperature.
    /// </summary>
    internal unsafe static double GroupFlowResistance(PNEUMATIC_SEGMENT* segments, PNEUMATIC_GROUP group,
        PNEUMATIC_SUBGROUP subgroup, GAS_TYPE gas, TEMPERATURES* temperatures, double* volume)
    {
        double result = 0.0;
        if (0 != (long)volume)
        {
            *volume = 0.0;
        }

        // An empty list, where the first group is below 1, returns 0 with volume already set to 0.
        if (*(int*)((long)segments + 44L) < 1)
        {
            return result;
        }

        double* temperatureValues = (double*)temperatures;
        // The cursor starts 8 bytes into the record, so each offset below is 8 less than the field
        // it reads. Offset 36 is the group at 44, 40 is the subgroup at 48, 32 is the zone at 40,
        // 24 is the value at 32, and 0 is the factor at 8.
        PNEUMATIC_SEGMENT* ptr = (PNEUMATIC_SEGMENT*)((long)segments + 8L);
        while (true)
        {
            int num = *(int*)((long)ptr + 36L);
            // A group above 5 ends the walk, as does the zero terminator checked at the bottom of
            // the loop.
            if (num > 5)
            {
                break;
            }

            if ((int)group == num &&
                (subgroup == PNEUMATIC_SUBGROUP.PS_NONE || (int)subgroup == *(int*)((long)ptr + 40L)))
            {
                double num2 = temperatureValues[*(int*)((long)ptr + 32L)];
                // Same computation as FlowResistance, done inline with the zone temperature:
                // Nu(T)·T·factor, or 0 for a non-positive factor.
                double num3 = ((*(double*)ptr <= 0.0) ? 0.0 : (Nu(num2, gas) * num2 * *(double*)ptr));
                result = num3 + result;
                if (0 != (long)volume)
                {
                    *volume = *(double*)((long)ptr + 24L) * 323.15 / temperatureValues[*(int*)((long)ptr + 32L)] + *volume;
                }
            }

            // Moves to the next record and stops when its group is below 1, which is the
            // terminator Configure_Pneumatic_Segment writes.
            ptr = (PNEUMATIC_SEGMENT*)((long)ptr + 56L);
            if (*(int*)((long)ptr + 36L) < 1)
            {
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Finds the first record whose subgroup field at offset 48 equals subgroup and returns its
    /// values at offsets 16 and 24 through cross_section and length. Both outputs are zeroed first.
    /// They stay 0 for an empty list, when nothing matches, or when a group above 5 is reached
    /// before a match.
    /// </summary>
    internal unsafe static void ColumnDimensions(PNEUMATIC_SEGMENT* segments, PNEUMATIC_SUBGROUP subgroup, double* cross_section,
        double* length)
    {
        PNEUMATIC_SEGMENT* ptr = segments;
        *cross_section = 0.0;
        *length = 0.0;
        int num = *(int*)((long)segments + 44L);
        int num2;
        if (num >= 1)
        {
            num2 = num;
            while (true)
            {
                if (num2 > 5)
                {
                    break;
                }

                if ((int)subgroup == *(int*)((long)ptr + 48L))
                {
                    *cross_section = *(double*)((long)ptr + 16L);
                    *length = *(double*)((long)ptr + 24L);
                    break;
                }

                ptr = (PNEUMATIC_SEGMENT*)((long)ptr + 56L);
                num2 = *(int*)((long)ptr + 44L);
                if (num2 < 1)
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Treats both blocks as double arrays. Starting from sp[0], the network drops through R1 and
    /// R2 in series into a parallel pair whose outlets are sp[9] through R3 and sp[12] through R4.
    /// Values combine as squares: a branch flow is (a² − b²)·K/R, with K = 0.003466564946696891.
    /// The method always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InletSplitPressureCalculation(FLOW_CALCULATION* setpoints, FLOW_CALCULATION* results,
        double flow_resistance1, double flow_resistance2, double flow_resistance3, double flow_resistance4, double flow_resistance5)
    {
        double* sp = (double*)setpoints;
        double* res = (double*)results;
        // Parallel combination of R3 and R4; for example, R3 = R4 = 2 gives 1.
        double num = 1.0 / (1.0 / flow_resistance3 + 1.0 / flow_resistance4);
        double num2 = sp[12];
        double num3 = sp[9];
        num3 *= num3;
        // Equivalent outlet square for the pair, with each outlet's square weighted by the other
        // branch's resistance. At a node with this square plus the pair flow times Rpar/K, the two
        // branch flows add up to that pair flow. With equal resistances it is the plain mean of
        // sp[9]² and sp[12]².
        double num4 = (num2 * num2 * flow_resistance3 + num3 * flow_resistance4) / (flow_resistance3 + flow_resistance4);
        double num5 = *sp;
        double num6 = flow_resistance1 + flow_resistance2 + num;
        // K cancels, so the split-node square is num4 plus Rpar/(R1+R2+Rpar) of the total drop.
        // Example: sp[0] = 10, both outlets 0, R1 = R2 = 1 and R3 = R4 = 2 give num4 = 0, num6 =
        // 3, num7 ≈ 33.3 and res[17] ≈ 5.77.
        double num7 = (num5 * num5 - num4) * 0.003466564946696891 / num6 * num / 0.003466564946696891 + num4;
        res[1] = (num7 - num3) * 0.003466564946696891 / flow_resistance3;
        num2 = sp[12];
        res[5] = (num7 - num2 * num2) * 0.003466564946696891 / flow_resistance4;
        res[10] = res[1];
        res[13] = res[5];
        res[31] = num4;
        res[32] = num6;
        // A negative square is reported as a root of 0 instead of taking the square root of a
        // negative number.
        if (num7 >= 0.0)
        {
            res[17] = Math.Sqrt(num7);
        }
        else
        {
            res[17] = 0.0;
        }

        return true;
    }

    /// <summary>
    /// Solves a series network with both ends given. The inlet side is R1 from sp[0] in parallel
    /// with R5 from sp[4], then comes R2, and the outlet side is R3 to sp[9] in parallel with R4 to
    /// sp[12]. A zero resistance means that branch is absent, and if both branches of a side are
    /// zero the method returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PressurePressureCalculation(FLOW_CALCULATION* setpoints, FLOW_CALCULATION* results,
        double flow_resistance1, double flow_resistance2, double flow_resistance3, double flow_resistance4, double flow_resistance5)
    {
        double* sp = (double*)setpoints;
        double* res = (double*)results;
        double num4;
        double num5;
        // Outlet side reduction: a single branch uses its own resistance and outlet square, while
        // two branches use the parallel resistance and the cross-weighted mean, as in
        // InletSplitPressureCalculation.
        if (flow_resistance4 == 0.0)
        {
            if (flow_resistance3 == 0.0)
            {
                return false;
            }

            num4 = flow_resistance3;
            double num = sp[9];
            num5 = num * num;
        }
        else if (flow_resistance3 == 0.0)
        {
            num4 = flow_resistance4;
            double num2 = sp[12];
            num5 = num2 * num2;
        }
        else
        {
            num4 = 1.0 / (1.0 / flow_resistance3 + 1.0 / flow_resistance4);
            double num3 = sp[12];
            num3 *= num3;
            num5 = sp[9];
            num5 = (num5 * num5 * flow_resistance4 + num3 * flow_resistance3) / (flow_resistance3 + flow_resistance4);
        }

        double num6;
        double num10;
        // Inlet side reduction works the same way: sp[0] pairs with R1 and sp[4] with R5, and the
        // weights are again crossed.
        if (flow_resistance5 == 0.0)
        {
            if (flow_resistance1 == 0.0)
            {
                return false;
            }

            num6 = flow_resistance1;
            double num7 = *sp;
            num10 = num7 * num7;
        }
        else if (flow_resistance1 == 0.0)
        {
            num6 = flow_resistance5;
            double num8 = sp[4];
            num10 = num8 * num8;
        }
        else
        {
            num6 = 1.0 / (1.0 / flow_resistance1 + 1.0 / flow_resistance5);
            double num9 = sp[4];
            num9 *= num9;
            double num7 = *sp;
            num10 = (num9 * flow_resistance1 + num7 * num7 * flow_resistance5) / (flow_resistance1 + flow_resistance5);
        }

        // num12 is the one flow through R2, and num13 and num14 are the squares on either side of
        // R2, whose roots go to res[16] and res[17]. Example: inlet square 100, outlet 0, each
        // side 1 and R2 = 2 give num12 = 25·K, num13 = 75 and num14 = 25.
        double num11 = num6 + flow_resistance2 + num4;
        double num12 = (num10 - num5) * 0.003466564946696891 / num11;
        double num13 = num10 - num12 * num6 / 0.003466564946696891;
        if (num13 >= 0.0)
        {
            res[16] = Math.Sqrt(num13);
        }
        else
        {
            res[16] = 0.0;
        }

        double num14 = num13 - num12 * flow_resistance2 / 0.003466564946696891;
        if (num14 >= 0.0)
        {
            res[17] = Math.Sqrt(num14);
        }
        else
        {
            res[17] = 0.0;
        }

        // Distributes num12 over the inlet branches. It goes all to res[1] or all to res[15] when
        // one branch is absent. With both branches, the R1 flow comes from res[0] of the results
        // block and num13, and res[15] takes the remainder.
        if (flow_resistance5 == 0.0)
        {
            res[1] = num12;
            res[15] = 0.0;
            res[31] = num5;
            res[32] = num11;
        }
        else if (flow_resistance1 == 0.0)
        {
            res[15] = num12;
            res[1] = 0.0;
            res[31] = 0.0;
            res[32] = 0.0;
        }
        else
        {
            double num15 = res[0];
            double num16 = (num15 * num15 - num13) * 0.003466564946696891 / flow_resistance1;
            res[1] = num16;
            res[15] = num12 - num16;
            res[31] = num13;
            res[32] = flow_resistance1;
        }

        // Distributes num12 over the outlet branches the same way. With both branches, the R3 flow
        // comes from num14 and res[9] of the results block, and res[13] and res[5] take the
        // remainder.
        if (flow_resistance4 == 0.0)
        {
            res[10] = num12;
            res[13] = 0.0;
            res[5] = num12;
        }
        else if (flow_resistance3 == 0.0)
        {
            res[13] = num12;
            res[10] = 0.0;
            res[5] = num12;
        }
        else
        {
            double num17 = res[9];
            num14 = (num14 - num17 * num17) * 0.003466564946696891 / flow_resistance3;
            res[10] = num14;
            double num18 = num12 - num14;
            res[13] = num18;
            res[5] = num18;
        }

        return true;
    }

    /// <summary>
    /// Works backwards from sp[1] as the R3 branch flow. The split-node square is sp[9]² plus
    /// sp[1]·R3/K, and the R4 flow follows from that node down to sp[12]. The inlet square adds
    /// both flows across R1 + R2. Negative squares give roots of 0, and the method always returns
    /// true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InletSplitFlowCalculation(FLOW_CALCULATION* setpoints, FLOW_CALCULATION* results,
        double flow_resistance1, double flow_resistance2, double flow_resistance3, double flow_resistance4, double flow_resistance5)
    {
        double* sp = (double*)setpoints;
        double* res = (double*)results;
        res[1] = sp[1];
        double num = sp[9];
        // Example: sp[1] = 3·K, R3 = 2 and sp[9] = 0 give a node square of 6.
        double num2 = flow_resistance3 * sp[1] / 0.003466564946696891 + num * num;
        double num3 = sp[12];
        num3 = (num2 - num3 * num3) * 0.003466564946696891 / flow_resistance4;
        res[5] = num3;
        double x = flow_resistance1 + flow_resistance2;
        double num4 = (res[1] + num3) * x / 0.003466564946696891 + num2;
        if (num4 >= 0.0)
        {
            res[0] = Math.Sqrt(num4);
        }
        else
        {
            res[0] = 0.0;
        }

        if (num2 >= 0.0)
        {
            res[17] = Math.Sqrt(num2);
        }
        else
        {
            res[17] = 0.0;
        }

        res[10] = res[1];
        res[13] = res[5];
        res[31] = num2;
        res[32] = x;
        return true;
    }

    /// <summary>
    /// Reduces the outlet side as PressurePressureCalculation does, then works back from the given
    /// flows. With R5 = 0, all of sp[1] crosses R1 + R2 + the outlet side to give res[0]. With R1 =
    /// 0, res[1] is 0, res[4] comes from sp[1] and num8 from sp[5]. With both present, sp[1]
    /// crosses R1, sp[5] crosses R2, and their difference crosses R5. In every case, num8 is
    /// finally split between res[10] and res[13].
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FlowFlowCalculation(FLOW_CALCULATION* setpoints, FLOW_CALCULATION* results, double flow_resistance1,
        double flow_resistance2, double flow_resistance3, double flow_resistance4, double flow_resistance5)
    {
        double* sp = (double*)setpoints;
        double* res = (double*)results;
        double num4;
        double num5;
        if (flow_resistance4 == 0.0)
        {
            if (flow_resistance3 == 0.0)
            {
                return false;
            }

            num4 = flow_resistance3;
            double num = sp[9];
            num5 = num * num;
        }
        else if (flow_resistance3 == 0.0)
        {
            num4 = flow_resistance4;
            double num2 = sp[12];
            num5 = num2 * num2;
        }
        else
        {
            num4 = 1.0 / (1.0 / flow_resistance3 + 1.0 / flow_resistance4);
            double num6 = sp[12];
            double num7 = sp[9];
            num5 = (num7 * num7 * flow_resistance4 + num6 * num6 * flow_resistance3) / (flow_resistance3 + flow_resistance4);
        }

        double num8;
        if (flow_resistance5 == 0.0)
        {
            if (flow_resistance1 == 0.0)
            {
                return false;
            }

            num8 = sp[1];
            // res[5] carries the flow only when R2 is positive; otherwise it is 0.
            if (flow_resistance2 > 0.0)
            {
                res[5] = num8;
            }
            else
            {
                res[5] = 0.0;
            }

            double x = num4 + flow_resistance2 + flow_resistance1;
            double num9 = sp[1] * x / 0.003466564946696891 + num5;
            if (num9 >= 0.0)
            {
                res[0] = Math.Sqrt(num9);
            }
            else
            {
                res[0] = 0.0;
            }

            res[31] = num5;
            res[32] = x;
        }
        else if (flow_resistance1 == 0.0)
        {
            num8 = sp[5];
            res[1] = 0.0;
            double x = (num4 + flow_resistance2 + flow_resistance5) * sp[1] / 0.003466564946696891 + num5;
            if (x >= 0.0)
            {
                res[4] = Math.Sqrt(x);
            }
            else
            {
                res[4] = 0.0;
            }

            res[31] = 0.0;
            res[32] = 0.0;
        }
        else
        {
            // res[15] is the share left for R5. num11 is the square at the junction ahead of R2,
            // found from sp[5] across R2 and the outlet side, and res[0] and res[4] add the R1 and
            // R5 drops to it. Here a negative square returns false instead of being clamped.
            res[15] = sp[5] - sp[1];
            double num10 = (num8 = sp[5]);
            double num11 = (num4 + flow_resistance2) * num10 / 0.003466564946696891 + num5;
            double num12 = sp[1] * flow_resistance1 / 0.003466564946696891 + num11;
            if (num12 < 0.0)
            {
                return false;
            }

            res[0] = Math.Sqrt(num12);
            num12 = res[15] * flow_resistance5 / 0.003466564946696891 + num11;
            if (num12 < 0.0)
            {
                return false;
            }

            res[4] = Math.Sqrt(num12);
            res[31] = num11;
            res[32] = flow_resistance1;
        }

        // Splits num8 over the outlet branches, all to one when the other is absent. Otherwise the
        // common node square is rebuilt from num8 across Rpar, and each branch flow is taken from
        // that node to its own outlet.
        if (flow_resistance4 == 0.0)
        {
            res[10] = num8;
            res[13] = 0.0;
        }
        else if (flow_resistance3 == 0.0)
        {
            res[13] = num8;
            res[10] = 0.0;
        }
        else
        {
            double num10 = num8 * num4 / 0.003466564946696891 + num5;
            double num13 = sp[9];
            res[10] = (num10 - num13 * num13) * 0.003466564946696891 / flow_resistance3;
            double num12 = sp[12];
            res[13] = (num10 - num12 * num12) * 0.003466564946696891 / flow_resistance4;
        }

        return true;
    }

    /// <summary>
    /// With R5 = 0 this is FlowFlowCalculation, and with R1 = 0 it is PressurePressureCalculation,
    /// each called with the same arguments. Otherwise sp[1] enters as a flow through R1, and sp[4]
    /// is the end value behind R5. The two meet at a junction ahead of R2 and the outlet side.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FlowPressureCalculation(FLOW_CALCULATION* setpoints, FLOW_CALCULATION* results, double flow_resistance1,
        double flow_resistance2, double flow_resistance3, double flow_resistance4, double flow_resistance5)
    {
        if (flow_resistance5 == 0.0)
        {
            return FlowFlowCalculation(setpoints, results, flow_resistance1, flow_resistance2, flow_resistance3, flow_resistance4,
                flow_resistance5);
        }

        if (flow_resistance1 == 0.0)
        {
            return PressurePressureCalculation(setpoints, results, flow_resistance1, flow_resistance2, flow_resistance3,
                flow_resistance4, flow_resistance5);
        }

        double* sp = (double*)setpoints;
        double* res = (double*)results;
        double num4;
        double num3;
        double num5;
        if (flow_resistance4 == 0.0)
        {
            if (flow_resistance3 == 0.0)
            {
                return false;
            }

            num4 = flow_resistance3;
            double num = sp[9];
            num5 = num * num;
        }
        else if (flow_resistance3 == 0.0)
        {
            num4 = flow_resistance4;
            double num2 = sp[12];
            num5 = num2 * num2;
        }
        else
        {
            num4 = 1.0 / (1.0 / flow_resistance3 + 1.0 / flow_resistance4);
            double num6 = sp[12];
            double num7 = sp[9];
            num5 = (num6 * num6 * flow_resistance3 + num7 * num7 * flow_resistance4) / (flow_resistance3 + flow_resistance4);
        }

        double x = num4 + flow_resistance2;
        double num8 = sp[4];
        double num9 = num8 * num8;
        // Junction square num10 is sp[1] times the parallel resistance of R5 and (R2 + outlet
        // side), over K, plus the resistance-weighted mean of sp[4]² and the outlet square. At
        // that value, the flow from sp[4] through R5 plus sp[1] equals the flow leaving through
        // R2.
        double num10 = 1.0 / (1.0 / x + 1.0 / flow_resistance5) * sp[1] / 0.003466564946696891 +
                       (num9 * x + num5 * flow_resistance5) / (num4 + flow_resistance5 + flow_resistance2);
        // res[15] is the flow through R5 into the junction, and it is negative when the junction
        // is higher than sp[4]. num3 = sp[1] + res[15] is what continues through R2.
        double num11 = (num9 - num10) * 0.003466564946696891 / flow_resistance5;
        res[15] = num11;
        num3 = sp[1] + num11;
        if (flow_resistance2 > 0.0)
        {
            res[5] = num3;
        }
        else
        {
            res[5] = 0.0;
        }

        // res[0] is the root of the junction square plus sp[1]'s drop across R1; a negative square
        // returns false.
        double num12 = sp[1] * flow_resistance1 / 0.003466564946696891 + num10;
        if (num12 < 0.0)
        {
            return false;
        }

        res[0] = Math.Sqrt(num12);
        res[31] = num10;
        res[32] = flow_resistance1;
        // This outlet split is linear in the resistances rather than built from squares: with both
        // branches, res[10] = num3·R4/(R3+R4). Example: R3 = 1 and R4 = 3 put three quarters of
        // num3 in res[10] and one quarter in res[13].
        if (flow_resistance4 == 0.0)
        {
            res[10] = num3;
            res[13] = 0.0;
        }
        else if (flow_resistance3 == 0.0)
        {
            res[13] = num3;
            res[10] = 0.0;
        }
        else
        {
            double num13 = flow_resistance3 + flow_resistance4;
            res[10] = num3 * flow_resistance4 / num13;
            res[13] = num3 * flow_resistance3 / num13;
        }

        return true;
    }

    /// <summary>
    /// With R5 = 0 this is PressurePressureCalculation, and with R1 = 0 it is FlowFlowCalculation.
    /// Otherwise sp[5] crosses R2 and the outlet side, which sets the junction square num9, and the
    /// flow from sp[0] across R1 follows from it. The rest of sp[5] is taken through R5, and its
    /// upstream root goes to res[4], or the method returns false if that square is negative.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PressureFlowCalculation(FLOW_CALCULATION* setpoints, FLOW_CALCULATION* results, double flow_resistance1,
        double flow_resistance2, double flow_resistance3, double flow_resistance4, double flow_resistance5)
    {
        if (flow_resistance5 == 0.0)
        {
            return PressurePressureCalculation(setpoints, results, flow_resistance1, flow_resistance2, flow_resistance3,
                flow_resistance4, flow_resistance5);
        }

        if (flow_resistance1 == 0.0)
        {
            return FlowFlowCalculation(setpoints, results, flow_resistance1, flow_resistance2, flow_resistance3, flow_resistance4,
                flow_resistance5);
        }

        double* sp = (double*)setpoints;
        double* res = (double*)results;
        double num4;
        double num3;
        double num5;
        if (flow_resistance4 == 0.0)
        {
            if (flow_resistance3 == 0.0)
            {
                return false;
            }

            num4 = flow_resistance3;
            double num = sp[9];
            num5 = num * num;
        }
        else if (flow_resistance3 == 0.0)
        {
            num4 = flow_resistance4;
            double num2 = sp[12];
            num5 = num2 * num2;
        }
        else
        {
            num4 = 1.0 / (1.0 / flow_resistance3 + 1.0 / flow_resistance4);
            double num6 = sp[12];
            double num7 = sp[9];
            num5 = (num7 * num7 * flow_resistance4 + num6 * num6 * flow_resistance3) / (flow_resistance3 + flow_resistance4);
        }

        num3 = sp[5];
        double num8 = num3;
        double num9 = (num4 + flow_resistance2) * num3 / 0.003466564946696891 + num5;
        double num10 = sp[0];
        double num11 = (num10 * num10 - num9) * 0.003466564946696891 / flow_resistance1;
        res[31] = num9;
        res[32] = flow_resistance1;
        double num12 = (num8 - num11) * flow_resistance5 / 0.003466564946696891 + num9;
        if (num12 < 0.0)
        {
            return false;
        }

        res[4] = Math.Sqrt(num12);
        if (flow_resistance4 == 0.0)
        {
            res[10] = num3;
            res[13] = 0.0;
        }
        else if (flow_resistance3 == 0.0)
        {
            res[13] = num3;
            res[10] = 0.0;
        }
        else
        {
            double num13 = flow_resistance3 + flow_resistance4;
            res[10] = num3 * flow_resistance4 / num13;
            res[13] = num3 * flow_resistance3 / num13;
        }

        return true;
    }

    /// <summary>
    /// Uses the same delegation for a zero R5 or R1. Otherwise it computes the R5-side end value
    /// that drives the flow sp[15] and writes its root into sp[4] of the setpoints block. It then
    /// runs PressurePressureCalculation, so the caller's setpoints change and the results come from
    /// that call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PressureFlowEPCCalculation(FLOW_CALCULATION* setpoints, FLOW_CALCULATION* results,
        double flow_resistance1, double flow_resistance2, double flow_resistance3, double flow_resistance4, double flow_resistance5)
    {
        if (flow_resistance5 == 0.0)
        {
            return PressurePressureCalculation(setpoints, results, flow_resistance1, flow_resistance2, flow_resistance3,
                flow_resistance4, flow_resistance5);
        }

        if (flow_resistance1 == 0.0)
        {
            return FlowFlowCalculation(setpoints, results, flow_resistance1, flow_resistance2, flow_resistance3, flow_resistance4,
                flow_resistance5);
        }

        double* sp = (double*)setpoints;
        double num;
        double num2;
        double num3;
        if (flow_resistance4 == 0.0)
        {
            if (flow_resistance3 == 0.0)
            {
                return false;
            }

            num = flow_resistance3;
            num2 = sp[9];
            num3 = num2 * num2;
        }
        else if (flow_resistance3 == 0.0)
        {
            num = flow_resistance4;
            num2 = sp[12];
            num3 = num2 * num2;
        }
        else
        {
            num = 1.0 / (1.0 / flow_resistance3 + 1.0 / flow_resistance4);
            num2 = sp[12];
            double num4 = sp[9];
            num3 = (num2 * num2 * flow_resistance3 + num4 * num4 * flow_resistance4) / (flow_resistance3 + flow_resistance4);
        }

        double x = num + flow_resistance2;
        // num5 is R5 in series with the parallel pair of R1 and (R2 + outlet side). num7 is the
        // junction square with no flow through R5, the cross-weighted mean of sp[0]² and the
        // outlet square. Adding sp[15]·num5/K gives the square needed at the R5 end.
        double num5 = 1.0 / (1.0 / x + 1.0 / flow_resistance1) + flow_resistance5;
        num2 = sp[15];
        double num6 = num5 * num2 / 0.003466564946696891;
        num2 = sp[0];
        double num7 = (num2 * num2 * x + num3 * flow_resistance1) / (x + flow_resistance1);
        double num8 = num6 + num7;
        // A negative square returns false before sp[4] is written.
        if (num8 < 0.0)
        {
            return false;
        }

        sp[4] = Math.Sqrt(num8);
        return PressurePressureCalculation(setpoints, results, flow_resistance1, flow_resistance2, flow_resistance3,
            flow_resistance4, flow_resistance5);
    }

    /// <summary>
    /// Treats *starting_pressure as a squared value and lowers it by flow·R/K for the pre-column,
    /// column and post-column resistances in turn. The value after all three is written back even
    /// when the method then returns 0, so calls can be chained along a path. The velocity is built
    /// from the roots at the column's two ends.
    /// </summary>
    internal unsafe static double ColumnLinearVelocity(double* starting_pressure, double flow, double temperature,
        double pre_column_resistance, double column_resistance, double post_column_resistance, double column_cross_section)
    {
        // A non-positive cross-section returns 0 before *starting_pressure is changed.
        if (column_cross_section <= 0.0)
        {
            return 0.0;
        }

        double num = *starting_pressure - flow * pre_column_resistance / 0.003466564946696891;
        double num2 = num - flow * column_resistance / 0.003466564946696891;
        *starting_pressure = num2 - flow * post_column_resistance / 0.003466564946696891;
        // A column end square at or below zero returns 0.
        if (num <= 0.0)
        {
            return 0.0;
        }

        if (num2 <= 0.0)
        {
            return 0.0;
        }

        // When the outlet square exceeds the inlet square, as with a negative flow, the ends are
        // swapped and the flow negated so the ratio below is at least 1.
        if (num2 > num)
        {
            double num3 = num;
            num = num2;
            num2 = num3;
            flow = -flow;
        }

        double num8 = Math.Sqrt(num);
        double num6 = Math.Sqrt(num2);
        // Base value: 1013250 divided by the outlet root, times flow, times temperature/298.15,
        // divided by 60·cross-section.
        double num7 = 1013250.0 / num6 * flow * (temperature / 298.15) / (column_cross_section * 60.0);
        // The ratio r of inlet root to outlet root gives the factor 1.5(r²−1)/(r³−1). Below 1.0001
        // the factor is set to 1, which is also its limit as r approaches 1, and this avoids
        // dividing by nearly zero. Example: r = 2 gives 1.5·3/7 ≈ 0.643.
        double num4 = num8 / num6;
        double result;
        if (num4 < 1.0001)
        {
            result = 1.0;
        }
        else
        {
            double num5 = num4 * num4;
            result = (num5 - 1.0) * 1.5 / (num5 * num4 - 1.0);
        }

        return result * num7;
    }

    /// <summary>
    /// Zeroes the three doubles of a 24-byte ramp line: rate at 0, final value at 8 and hold time
    /// at 16.
    /// </summary>
    internal unsafe static ThermalAlgorithm.AqmRampLine* InitRampLine(ThermalAlgorithm.AqmRampLine* r)
    {
        double* line = (double*)r;
        line[0] = 0.0;
        line[1] = 0.0;
        line[2] = 0.0;
        return r;
    }

    /// <summary>
    /// Zeroes a ramp record: initial value at 0, initial time at 8, post-run time at 16, post-run
    /// value at 24, the zone-on byte at 32, and the 32 lines from offset 40. The record therefore
    /// spans 40 + 32·24 = 808 bytes.
    /// </summary>
    internal unsafe static ThermalAlgorithm.Ramp* InitRamp(ThermalAlgorithm.Ramp* r)
    {
        double* values = (double*)r;
        values[0] = 0.0;
        values[1] = 0.0;
        values[2] = 0.0;
        values[3] = 0.0;
        *((byte*)r + 32) = 0;

        for (int i = 0; i < 32; i++)
        {
            InitRampLine((ThermalAlgorithm.AqmRampLine*)((byte*)r + 40 + i * 24));
        }

        return r;
    }

    /// <summary>
    /// Initializes all 17 ramps of a parameter block, which sit back to back at 808-byte steps from
    /// offset 0 to 12928.
    /// </summary>
    internal unsafe static ThermalAlgorithm.AqmThermalParameters* InitThermalParameters(ThermalAlgorithm.AqmThermalParameters* r)
    {
        byte* p = (byte*)r;
        InitRamp((ThermalAlgorithm.Ramp*)p);
        InitRamp((ThermalAlgorithm.Ramp*)(p + 808));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 1616));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 2424));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 3232));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 4040));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 4848));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 5656));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 6464));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 7272));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 8080));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 8888));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 9696));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 10504));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 11312));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 12120));
        InitRamp((ThermalAlgorithm.Ramp*)(p + 12928));

        return r;
    }

    /// <summary>
    /// Copies a managed ramp line into the native layout, rate at 0, final value at 8 and hold at
    /// 16, and returns r.
    /// </summary>
    internal unsafe static ThermalAlgorithm.AqmRampLine* AssignRampLine(ThermalAlgorithm.AqmRampLine* r, AqmRampLine input)
    {
        double* line = (double*)r;
        line[1] = input.FinalValue;
        line[2] = input.HoldTime;
        line[0] = input.Rate;

        return r;
    }

    /// <summary>
    /// Builds a managed ramp line from the three doubles of a native line.
    /// </summary>
    internal unsafe static AqmRampLine ToAqmRampLine(ThermalAlgorithm.AqmRampLine* input)
    {
        double* line = (double*)input;
        AqmRampLine result =
            new AqmRampLine
            {
                FinalValue = line[1],
                HoldTime = line[2],
                Rate = line[0]
            };
        return result;
    }

    /// <summary>
    /// Builds a managed ramp, reading any non-zero zone-on byte as true. It converts all 32 table
    /// lines, including the zero lines after the last step, into the new AqmRamp's Table, which
    /// must already have room for 32 entries.
    /// </summary>
    internal unsafe static AqmRamp ToAqmRamp(ThermalAlgorithm.Ramp* input)
    {
        double* values = (double*)input;
        AqmRamp result =
            new AqmRamp()
            {
                InitialTime = values[1],
                InitialValue = values[0],
                PostRunTime = values[2],
                PostRunValue = values[3],
                ZoneOn = *((byte*)input + 32) != 0
            };

        for (int ptr = 0; ptr < 32; ++ptr)
        {
            result.Table[ptr] = ToAqmRampLine((ThermalAlgorithm.AqmRampLine*)((byte*)input + 40 + ptr * 24));
        }

        return result;
    }

    /// <summary>
    /// Maps each native ramp, by byte offset, to a named property; the offsets match those
    /// DeriveThermalParameters uses for the same zones.
    /// </summary>
    internal unsafe static AqmThermalParameters ToAqmThermalParameters(ThermalAlgorithm.AqmThermalParameters* input)
    {
        byte* p = (byte*)input;
        AqmThermalParameters result =
            new AqmThermalParameters()
            {
                Column_Connector1 = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 4040)),
                Column_Connector2 = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 4848)),
                D1_Heater = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 7272)),
                D1_Tail = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 6464)),
                D2_Bus = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 12120)),
                D2_Heater = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 10504)),
                MSD_Transfer = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 11312)),
                D2_Tail = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 8888)),
                MSD_Bus = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 9696)),
                FPD_Emission_Block = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 8080)),
                GSV_LSV_Aux = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 12928)),
                Inlet = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 808)),
                InletPRT = ToAqmRamp((ThermalAlgorithm.Ramp*)p),
                Little_Bus = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 2424)),
                Main_Bus = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 3232)),
                Oven = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 5656)),
                Trap = ToAqmRamp((ThermalAlgorithm.Ramp*)(p + 1616))
            };
        return result;
    }

    /// <summary>
    /// Copies the three doubles of a ramp line from cp to r and returns r.
    /// </summary>
    internal unsafe static ThermalAlgorithm.AqmRampLine* CopyRampLine(ThermalAlgorithm.AqmRampLine* r, ThermalAlgorithm.AqmRampLine* cp)
    {
        double* target = (double*)r;
        double* source = (double*)cp;
        target[0] = source[0];
        target[1] = source[1];
        target[2] = source[2];

        return r;
    }

    /// <summary>
    /// Reads the initial value at offset 0.
    /// </summary>
    internal unsafe static double GetInitialValue(ThermalAlgorithm.Ramp* r)
    {
        return *(double*)r;
    }

    /// <summary>
    /// Counts table lines up to the first line whose rate, final value and hold are all zero,
    /// capped at 32. A line with rate 0 but a non-zero final value or hold still counts.
    /// MaxRampTemp and MaxRampPlusPostRun therefore also stop at the first zero rate.
    /// </summary>
    internal unsafe static int GetNumberOfRamps(ThermalAlgorithm.Ramp* r)
    {
        int result = 0;

        double* tptr = (double*)((byte*)r + 40);
        while (tptr[0] != 0.0 || tptr[2] != 0.0 || tptr[1] != 0.0)
        {
            ++result;
            tptr += 3;
            if (result >= 32)
            {
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the rate of the 1-based line numramp, or 0 outside 1..32. The accessors below use
    /// the same bounds, with offsets 40, 48 and 56 for rate, final value and hold.
    /// </summary>
    internal unsafe static double GetRampRate(ThermalAlgorithm.Ramp* r, int numramp)
    {
        if (numramp > 0 && numramp <= 32)
        {
            return *(double*)((byte*)r + 40 + (numramp - 1) * 24);
        }

        return 0.0;
    }

    internal unsafe static void TerminateRamps(ThermalAlgorithm.Ramp* r, int ramps)
    {
        if (ramps < 32)
        {
            double* tptr = (double*)((byte*)r + 40 + ramps * 24);

            tptr[1] = 0.0;
            tptr[2] = 0.0;
            tptr[0] = 0.0;
        }
    }

    /// <summary>
    /// Returns the final value of the 1-based line numramp, or 0 outside 1..32.
    /// </summary>
    internal unsafe static double GetRampFinalValue(ThermalAlgorithm.Ramp* r, int numramp)
    {
        if (numramp > 0 && numramp <= 32)
        {
            return *(double*)((byte*)r + 48 + (numramp - 1) * 24);
        }

        return 0.0;
    }

    /// <summary>
    /// Writes the initial value at offset 0.
    /// </summary>
    internal unsafe static void SetInitialValue(ThermalAlgorithm.Ramp* r, double val)
    {
        *(double*)r = val;
    }

    /// <summary>
    /// Writes the initial time at offset 8.
    /// </summary>
    internal unsafe static void SetInitialTime(ThermalAlgorithm.Ramp* r, double val)
    {
        *(double*)((byte*)r + 8) = val;
    }

    /// <summary>
    /// Reads the post-run time at offset 16.
    /// </summary>
    internal unsafe static double GetPostRunTime(ThermalAlgorithm.Ramp* r)
    {
        return *(double*)((byte*)r + 16);
    }

    /// <summary>
    /// Reads the post-run value at offset 24.
    /// </summary>
    internal unsafe static double GetPostRunValue(ThermalAlgorithm.Ramp* r)
    {
        return *(double*)((byte*)r + 24);
    }

    /// <summary>
    /// Out-of-range line numbers are ignored, as in the other setters.
    /// </summary>
    internal unsafe static void SetRampRate(ThermalAlgorithm.Ramp* r, int rampnum, double val)
    {
        if (rampnum > 0 && rampnum <= 32)
        {
            *(double*)((byte*)r + 40 + (rampnum - 1) * 24) = val;
        }
    }

    internal unsafe static void SetRampFinalValue(ThermalAlgorithm.Ramp* r, int rampnum, double val)
    {
        if (rampnum > 0 && rampnum <= 32)
        {
            *(double*)((byte*)r + 48 + (rampnum - 1) * 24) = val;
        }
    }

    /// <summary>
    /// Reads the initial time at offset 8.
    /// </summary>
    internal unsafe static double GetInitialTime(ThermalAlgorithm.Ramp* r)
    {
        return *(double*)((byte*)r + 8);
    }

    internal unsafe static void SetRampHoldTime(ThermalAlgorithm.Ramp* r, int rampnum, double val)
    {
        if (rampnum > 0 && rampnum <= 32)
        {
            *(double*)((byte*)r + 56 + (rampnum - 1) * 24) = val;
        }
    }

    /// <summary>
    /// Returns the hold time of the 1-based line rampnum, or 0 outside 1..32.
    /// </summary>
    internal unsafe static double GetRampHoldTime(ThermalAlgorithm.Ramp* r, int rampnum)
    {
        if (rampnum > 0 && rampnum <= 32)
        {
            return *(double*)((byte*)r + 56 + (rampnum - 1) * 24);
        }

        return 0.0;
    }

    /// <summary>
    /// Zeroes all 32 lines and leaves the initial, post-run and zone-on fields alone.
    /// </summary>
    internal unsafe static void ClearRampTable(ThermalAlgorithm.Ramp* r)
    {
        double* tptr = (double*)((byte*)r + 40);
        for (int i = 0; i < 32; i++)
        {
            tptr[1] = 0.0;
            tptr[2] = 0.0;
            tptr[0] = 0.0;
            tptr += 3;
        }
    }

    /// <summary>
    /// Clears the post-run time, initial time and table but keeps the initial value, post-run value
    /// and zone-on byte, so DeriveThermalParameters can set those before calling it.
    /// </summary>
    internal unsafe static void ResetRamp(ThermalAlgorithm.Ramp* r)
    {
        *(double*)((byte*)r + 16) = 0.0;
        *(double*)((byte*)r + 8) = 0.0;
        ClearRampTable(r);
    }

    /// <summary>
    /// Calls CopyThermalParameters(r, input) and, in fseMode, returns r without further change.
    /// Otherwise it derives dependent zones in r. It copies the zone-on flags, makes the tails
    /// constant at their heater's initial value, and gives the buses a constant value taken from
    /// the oven. It also builds both column connectors from the oven ramp shifted by 50.
    /// </summary>
    internal unsafe static ThermalAlgorithm.AqmThermalParameters* DeriveThermalParameters(ThermalAlgorithm.AqmThermalParameters* r,
        ThermalAlgorithm.AqmThermalParameters* input, [MarshalAs(UnmanagedType.U1)] bool fseMode)
    {
        CopyThermalParameters(r, input);
        if (fseMode)
        {
            return r;
        }

        byte* p = (byte*)r;
        ThermalAlgorithm.Ramp* littleBus = (ThermalAlgorithm.Ramp*)(p + 2424);
        ThermalAlgorithm.Ramp* mainBus = (ThermalAlgorithm.Ramp*)(p + 3232);
        ThermalAlgorithm.Ramp* columnConnector1 = (ThermalAlgorithm.Ramp*)(p + 4040);
        ThermalAlgorithm.Ramp* columnConnector2 = (ThermalAlgorithm.Ramp*)(p + 4848);
        ThermalAlgorithm.Ramp* oven = (ThermalAlgorithm.Ramp*)(p + 5656);
        ThermalAlgorithm.Ramp* d1Tail = (ThermalAlgorithm.Ramp*)(p + 6464);
        ThermalAlgorithm.Ramp* d1Heater = (ThermalAlgorithm.Ramp*)(p + 7272);
        ThermalAlgorithm.Ramp* d2Tail = (ThermalAlgorithm.Ramp*)(p + 8888);
        ThermalAlgorithm.Ramp* msdBus = (ThermalAlgorithm.Ramp*)(p + 9696);
        ThermalAlgorithm.Ramp* d2Heater = (ThermalAlgorithm.Ramp*)(p + 10504);
        ThermalAlgorithm.Ramp* d2Bus = (ThermalAlgorithm.Ramp*)(p + 12120);

        // Flags are copied before any values change. The connectors follow the oven, the D1 tail
        // follows the D1 heater, the D2 bus and tail follow the D2 heater, and the little bus and
        // MSD bus follow the main bus.
        byte ovenOn = *((byte*)oven + 32);
        *((byte*)columnConnector2 + 32) = ovenOn;
        *((byte*)columnConnector1 + 32) = ovenOn;
        *((byte*)d1Tail + 32) = *((byte*)d1Heater + 32);
        byte d2HeaterOn = *((byte*)d2Heater + 32);
        *((byte*)d2Bus + 32) = d2HeaterOn;
        *((byte*)d2Tail + 32) = d2HeaterOn;
        byte mainBusOn = *((byte*)mainBus + 32);
        *((byte*)littleBus + 32) = mainBusOn;
        *((byte*)msdBus + 32) = mainBusOn;

        // The tail's post-run and initial values become the heater's initial value; ResetRamp then
        // removes its times and steps, which leaves a constant ramp.
        double d1HeaterValue = GetInitialValue(d1Heater);
        *(double*)((byte*)d1Tail + 24) = d1HeaterValue;
        SetInitialValue(d1Tail, d1HeaterValue);
        ResetRamp(d1Tail);

        double d2HeaterValue = GetInitialValue(d2Heater);
        *(double*)((byte*)d2Tail + 24) = d2HeaterValue;
        SetInitialValue(d2Tail, d2HeaterValue);
        ResetRamp(d2Tail);

        // The bus value is the oven's highest value, post-run included, but never below 200.
        // Example: an oven ramping to 325 with a post-run value of 340 gives 340, and an oven
        // peaking at 150 gives 200.
        double num2 = MaxRampPlusPostRun(oven);
        double num = ((num2 > 200.0) ? num2 : 200.0);

        *(double*)((byte*)littleBus + 24) = num;
        SetInitialValue(littleBus, num);
        ResetRamp(littleBus);

        *(double*)((byte*)mainBus + 24) = num;
        SetInitialValue(mainBus, num);
        ResetRamp(mainBus);

        *(double*)((byte*)d2Bus + 24) = num;
        SetInitialValue(d2Bus, num);
        ResetRamp(d2Bus);

        // The MSD bus gets the same value capped at 350. For example, an oven peak of 380 gives
        // 350 here while the other buses get 380.
        double num3 = num;
        if (num > 350.0)
        {
            num3 = 350.0;
        }

        *(double*)((byte*)msdBus + 24) = num3;
        SetInitialValue(msdBus, num3);
        ResetRamp(msdBus);

        // The connector tables are cleared so only what OffsetRamp writes remains. Each connector
        // starts at the oven's initial value plus 50, is held at 150 or above, and climbs to the
        // oven's peak without post-run.
        ClearRampTable(columnConnector1);
        ClearRampTable(columnConnector2);
        double finalValue = MaxRampTemp(oven);
        OffsetRamp(oven, columnConnector1, 50.0, 150.0, finalValue);
        OffsetRamp(oven, columnConnector2, 50.0, 150.0, finalValue);

        // Post-run time and value pass to both connectors only when the oven's post-run time is
        // positive; otherwise the connectors' post-run fields stay as they were.
        double ovenPostRunTime = GetPostRunTime(oven);
        if (ovenPostRunTime > 0.0)
        {
            *(double*)((byte*)columnConnector1 + 16) = ovenPostRunTime;
            *(double*)((byte*)columnConnector2 + 16) = ovenPostRunTime;
            double ovenPostRunValue = GetPostRunValue(oven);
            *(double*)((byte*)columnConnector1 + 24) = ovenPostRunValue;
            *(double*)((byte*)columnConnector2 + 24) = ovenPostRunValue;
        }

        return r;
    }

    /// <summary>
    /// Returns the largest of the initial value and the final values of consecutive lines with
    /// non-zero rate. It stops at the first zero rate or after GetNumberOfRamps lines.
    /// </summary>
    internal unsafe static double MaxRampTemp(ThermalAlgorithm.Ramp* ramp)
    {
        double result = GetInitialValue(ramp);
        int rampIndex = 1;
        if (1 <= GetNumberOfRamps(ramp))
        {
            while (GetRampRate(ramp, rampIndex) != 0.0)
            {
                if (GetRampFinalValue(ramp, rampIndex) > result)
                {
                    result = GetRampFinalValue(ramp, rampIndex);
                }

                rampIndex++;
                if (rampIndex > GetNumberOfRamps(ramp)) break;
            }
        }

        return result;
    }

    /// <summary>
    /// Same walk as MaxRampTemp, which also counts the post-run value when the post-run time is
    /// positive.
    /// </summary>
    internal unsafe static double MaxRampPlusPostRun(ThermalAlgorithm.Ramp* ramp)
    {
        double result = GetInitialValue(ramp);
        int rampIndex = 1;
        if (1 <= GetNumberOfRamps(ramp))
        {
            while (GetRampRate(ramp, rampIndex) != 0.0)
            {
                if (GetRampFinalValue(ramp, rampIndex) > result)
                {
                    result = GetRampFinalValue(ramp, rampIndex);
                }

                rampIndex++;
                if (rampIndex > GetNumberOfRamps(ramp)) break;
            }
        }

        if (GetPostRunTime(ramp) > 0.0)
        {
            double num2 = GetPostRunValue(ramp);
            if (num2 > result)
            {
                result = num2;
            }
        }

        return result;
    }

    internal unsafe static void OffsetRamp(ThermalAlgorithm.Ramp* source, ThermalAlgorithm.Ramp* copy, double offset, double min,
        double max)
    {
        double result = GetInitialValue(source) + offset;
        if (max <= min)
        {
            SetInitialValue(copy, min);
            SetInitialTime(copy, 0.0);
            SetRampRate(copy, 1, 0.0);
            TerminateRamps(copy, 0);
            return;
        }

        // A shifted start already above max gives a flat ramp at max.
        if (result > max)
        {
            SetInitialValue(copy, max);
            SetInitialTime(copy, 0.0);
            SetRampRate(copy, 1, 0.0);
            TerminateRamps(copy, 0);
            return;
        }

        if (result < min)
        {
            result = min;
        }

        // num accumulates source time from its initial time, num3 holds the previous step's final
        // value, and num5 tracks the steepest slope needed to reach any shifted step end.
        double num = GetInitialTime(source);
        double num3 = GetInitialValue(source);
        double num5 = 0.0;
        int rampIndex = 1;
        if (1 <= GetNumberOfRamps(source))
        {
            do
            {
                if (GetRampRate(source, rampIndex) == 0.0)
                {
                    break;
                }

                // The first step whose shifted end exceeds max ends the walk, with the crossing
                // part-way through its climb.
                if (GetRampFinalValue(source, rampIndex) + offset > max)
                {
                    // This is the time at which the offset source crosses max.
                    num = (max - offset - num3) / GetRampRate(source, rampIndex) + num;
                    break;
                }

                // Otherwise the step's climb time plus its hold is added, and the slope from the
                // copy's start to the step's shifted end becomes a candidate for num5.
                double num4 = (GetRampFinalValue(source, rampIndex) - num3) / GetRampRate(source, rampIndex) + GetRampHoldTime(source, rampIndex);
                num = num4 + num;
                if (num > 0.0)
                {
                    double num2 = (GetRampFinalValue(source, rampIndex) + offset - result) / num;
                    if (num2 > num5)
                    {
                        num5 = num2;
                    }
                }

                num3 = GetRampFinalValue(source, rampIndex);
                rampIndex++;
            }
            while (rampIndex <= GetNumberOfRamps(source));
        }

        SetInitialValue(copy, result);
        SetInitialTime(copy, 0.0);
        // Example: source starts at 40 with initial time 2 and has one step at rate 10 to 300,
        // with offset 50, min 150 and max 300. The start 90 is raised to 150, and the shifted end
        // 350 exceeds 300. That gives num = (300 − 50 − 40)/10 + 2 = 23, and the copy climbs at
        // (300 − 150)/23 ≈ 6.52.
        double num6;
        if (num == 0.0)
        {
            num6 = 0.0;
        }
        else
        {
            num6 = (max - result) / num;
            if (num5 > num6)
            {
                num6 = num5;
            }
        }

        SetRampRate(copy, 1, num6);
        SetRampFinalValue(copy, 1, max);
        SetRampHoldTime(copy, 1, 0.0);
        if (num6 == 0.0)
        {
            TerminateRamps(copy, 0);
        }
        else
        {
            TerminateRamps(copy, 1);
        }
    }
}
