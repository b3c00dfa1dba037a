/*
 * Static helpers for the flow and thermal code: detector type mapping, zone-specific calls to
 * Reconfigure_Dimensions, a gas viscosity polynomial, column linear velocity from pressure drops,
 * and ramp routines. The ramp routines share GetRampStart and SetRampStart, and they walk entries
 * from index 1 until an entry's fd is zero or fc is passed.
 */
using System;
using Agilent.Analytical.Aqm.FlowCalculations;
using ThermalAlgorithm;

internal partial class Module
{
	internal static DET_TYPE ConvertDetType(AqmDetType dType)
	{
		switch (dType)
		{
		case AqmDetType.AQM_DET_TYPE_DEFAULT:	return DET_TYPE.DET_TYPE_DEFAULT;
		case AqmDetType.AQM_DET_TYPE_NONE:		return DET_TYPE.DET_TYPE_NONE;
		case AqmDetType.AQM_DET_TYPE_FID:		return DET_TYPE.DET_TYPE_FID;
		case AqmDetType.AQM_DET_TYPE_FPD:		return DET_TYPE.DET_TYPE_FPD;
		case AqmDetType.AQM_DET_TYPE_HID:		return DET_TYPE.DET_TYPE_HID;
		case AqmDetType.AQM_DET_TYPE_MSD:		return DET_TYPE.DET_TYPE_MSD;
		case AqmDetType.AQM_DET_TYPE_MSI:	return DET_TYPE.DET_TYPE_MSI;
		case AqmDetType.AQM_DET_TYPE_TCD:		return DET_TYPE.DET_TYPE_TCD;
		case AqmDetType.AQM_DET_TYPE_FUSES:	return DET_TYPE.DET_TYPE_FUSES;
		case AqmDetType.AQM_DET_TYPE_VUV:		return DET_TYPE.DET_TYPE_FID;
		case AqmDetType.AQM_DET_TYPE_INSTGUARD:	return DET_TYPE.DET_TYPE_INSTGUARD;
		case AqmDetType.AQM_DET_TYPE_HPBID:		return DET_TYPE.DET_TYPE_HPBID;
		default:									return DET_TYPE.DET_TYPE_NONE;
		}
	}

	internal static unsafe bool Reconfigure_Trap(PNEUMATIC_SEGMENT* segments, double length, double diameter, double film_thickness)
	{
		return Reconfigure_Dimensions(ZONE_INDEX.ZONE_TRAP, segments, length, diameter, film_thickness);
	}

	internal static unsafe bool Reconfigure_Column1(PNEUMATIC_SEGMENT* segments, double length, double diameter, double film_thickness)
	{
		return Reconfigure_Dimensions(ZONE_INDEX.ZONE_COLUMN, segments, length, diameter, film_thickness);
	}
	internal static unsafe bool Reconfigure_Column2(PNEUMATIC_SEGMENT* segments, double length, double diameter, double film_thickness)
	{
		return Reconfigure_Dimensions(ZONE_INDEX.ZONE_COLUMN, segments, length, diameter, film_thickness);
	}
	/// <summary>
	/// Fourth-order polynomial in T evaluated by Horner's rule; Ar and CH4 share one coefficient
	/// set, and every other gas, H2 included, uses the default set.
	/// </summary>
	internal static double GasViscosity(double T, GAS_TYPE gas)
	{
		double result;
		switch (gas)
		{
		case GAS_TYPE.GAS_TYPE_N2:
			result = ((((4.822846E-13 - T * 1.912865E-16) * T - 5.404845E-10) * T + 6.336900E-07) * T + 2.588612E-05);
			break;
		case GAS_TYPE.GAS_TYPE_HE:
			result = ((((5.580602E-13 - T * 2.219618E-16) * T - 6.209240E-10) * T + 6.895108E-07) * T + 3.122773E-05);
			break;
		case GAS_TYPE.GAS_TYPE_AR:
		case GAS_TYPE.GAS_TYPE_CH4:
			result = ((((4.684067E-13 - T * 1.838751E-16) * T - 5.393655E-10) * T + 8.048255E-07) * T + 2.183599E-05);
			break;
		default:
			result = ((((2.518884E-13 - T * 1.001603E-16) * T - 2.804438E-10) * T + 3.129024E-07) * T + 1.404125E-05);
			break;
		}
		return result;
	}
	/// <summary>
	/// Drops the pressure across the pre-column, column and post-column resistances, writes the
	/// final pressure back through starting_pressure, and returns Fs scaled by the factor Fv.
	/// </summary>
	internal static unsafe double ColumnLinearVelocity(double* starting_pressure, double flow, double temperature, double pre_column_resistance, double column_resistance, double post_column_resistance, double column_cross_section)
	{
		double P0;
		double P1;
		double useColumn;
		double A;
		double B;
		double sqrt_P1;
		double sqrt_P0;
		double Fv;
		double Fs;

		if (column_cross_section <= 0.0)
			return 0.0;

		// The write-back two lines below comes before the positivity checks, so it holds even when
		// 0 is returned; a non-positive cross-section returns before it and leaves the pressure
		// unchanged.
		P0 = *starting_pressure - flow * pre_column_resistance / 0.003466564946696891;
		P1 = P0 - flow * column_resistance / 0.003466564946696891;
		*starting_pressure = P1 - flow * post_column_resistance / 0.003466564946696891;

		if (P0 <= 0.0)
			return 0.0;
		if (P1 <= 0.0)
			return 0.0;

		// Reverse flow puts the higher pressure at the outlet; swapping and negating flow keeps A
		// at least 1 and makes the result negative.
		if (P1 > P0)
		{
			useColumn = P0;
			P0 = P1;
			P1 = useColumn;
			flow = -flow;
		}
		sqrt_P0 = Math.Sqrt(P0);
		sqrt_P1 = Math.Sqrt(P1);
		Fs = 1013250.0 / sqrt_P1 * flow * (temperature / 298.15) / (column_cross_section * 60.0);
		A = sqrt_P0 / sqrt_P1;

		// Near 1, B*A - 1 nears zero, so Fv takes its limit of 1. With P0 4 and P1 1, A is 2, B is
		// 4, and Fv is 1.5 * 3 / 7, about 0.643.
		if (A < 1.0001)
		{
			Fv = 1.0;
		}
		else
		{
			B = A * A;
			Fv = (B - 1.0) * 1.5 / (B * A - 1.0);
		}
		return Fv * Fs;
	}
	/// <summary>
	/// The start value is the first double in the Ramp's memory; SetRampStart writes those same
	/// eight bytes.
	/// </summary>
	internal static unsafe double GetRampStart(Ramp* r)
	{
		return *(double*)r;
	}
	internal static unsafe void SetRampStart(Ramp* r, double val)
	{
		*(double*)r = val;
	}
	/// <summary>
	/// Returns the largest of the start value and the ff values of the scanned entries.
	/// </summary>
	internal static unsafe double MaxRampTemp(Ramp* ramp)
	{
		double maxTemp;
		int r;

		maxTemp = GetRampStart(ramp);
		for (r = 1; r <= fc(ramp); ++r)
		{
			if (fd(ramp, r) == 0.0)
				break;
			if (ff(ramp, r) > maxTemp)
				maxTemp = ff(ramp, r);
		}
		return maxTemp;
	}
	/// <summary>
	/// Same scan as MaxRampTemp, and it also weighs fj(ramp) when fi(ramp) is positive.
	/// </summary>
	internal static unsafe double MaxRampPlusPostRun(Ramp* ramp)
	{
		double maxTemp;
		double postRun;
		int r;

		maxTemp = GetRampStart(ramp);
		for (r = 1; r <= fc(ramp); ++r)
		{
			if (fd(ramp, r) == 0.0)
				break;
			if (ff(ramp, r) > maxTemp)
				maxTemp = ff(ramp, r);
		}
		if (fi(ramp) > 0.0)
		{
			postRun = fj(ramp);
			if (postRun > maxTemp)
				maxTemp = postRun;
		}
		return maxTemp;
	}
	/// <summary>
	/// Builds copy as a one-entry ramp to max, starting from the source start plus offset and
	/// clamped to min. The entry's lt is derived from RateLimit, which starts at fm(source) and
	/// grows with each entry.
	/// </summary>
	internal static unsafe void OffsetRamp(Ramp* source, Ramp* copy, double offset, double min, double max)
	{
		double v;
		double OffsetPreRampT;
		double MaxRate = 0.0;
		double lt;
		double LastTemp;
		double RateLimit;
		int i;
		
		v = GetRampStart(source);
		OffsetPreRampT = v + offset;

		// An empty range, or a shifted start above max, gives a copy pinned at min or max, with a
		// zero first entry and fe given 0.
		if (max <= min)
		{
			SetRampStart(copy, min);
			fh(copy, 0.0);
			fk(copy, 1, 0.0);
			fe(copy, 0);
			return;
		}

		if (OffsetPreRampT > max)
		{
			SetRampStart(copy, max);
			fh(copy, 0.0);
			fk(copy, 1, 0.0);
			fe(copy, 0);
			return;
		}

		if (OffsetPreRampT < min)
			OffsetPreRampT = min;
		// Example: start 50, offset 10, fm 0, max 100, and one entry with ff 80, fd 10 and fo 0.
		// RateLimit becomes 3, MaxRate becomes (90 - 60) / 3 = 10, and lt becomes (100 - 60) / 3,
		// about 13.3.
		RateLimit = fm(source);

		LastTemp = v;
		for (i = 1; i <= fc(source); ++i)
		{
			double r;
			double rate;

			if (fd(source, i) == 0.0)
				break;
			// An entry that would pass max once shifted adds only the part up to max - offset, and
			// the scan ends there.
			if ((ff(source, i) + offset) > max)
			{
				RateLimit = (max - offset - LastTemp) / fd(source, i) + RateLimit;
				break;
			}
			r = ff(source, i) - LastTemp;
			rate = fd(source, i);
			r = r / rate;
			RateLimit = fo(source, i) + r + RateLimit;
			if ((RateLimit) > 0.0)
			{
				lt = (ff(source, i) + offset - OffsetPreRampT) / RateLimit;
				if (lt > MaxRate)
					MaxRate = lt;
			}
			LastTemp = ff(source, i);
		}
		SetRampStart(copy, OffsetPreRampT);
		fh(copy, 0.0);
		// A zero RateLimit gives lt 0 instead of dividing by it; otherwise lt is raised to MaxRate
		// when MaxRate is larger.
		if (RateLimit == 0.0)
		{
			lt = 0.0;
		}
		else
		{
			lt = (max - OffsetPreRampT) / RateLimit;
			if (MaxRate > lt)
				lt = MaxRate;
		}
		fk(copy, 1, lt);
		fl(copy, 1, max);
		fn(copy, 1, 0.0);
		if (lt == 0.0)
			fe(copy, 0);
		else
			fe(copy, 1);
	}
}
