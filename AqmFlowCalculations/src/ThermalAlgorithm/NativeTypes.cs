/*
 * Fixed-size blittable structs whose Size attribute sets their byte count for native memory. Each
 * declares one private field, so their contents are reached only through pointers, as GetRampStart
 * does with Ramp.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 272)]
internal struct FLOW_CALCULATION
{
	private double _data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
public struct PNEUMATIC_SEGMENT
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct PNEUMATIC_SEGMENT_REF
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct RunStateChange
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct SEGMENT_DIMENSIONS
{
	private double _data;
}

[StructLayout(LayoutKind.Sequential, Size = 152)]
internal struct TEMPERATURES
{
	private double _data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct UserZeroData
{
	private long _data;
}

namespace ThermalAlgorithm
{
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct AqmRampLine
	{
		private double _data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 13736)]
	internal struct AqmThermalParameters
	{
		private long _data;
	}

	/// <summary>
	/// Its first eight bytes hold the start value, which the ramp routines read and write as a
	/// double.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 808)]
	internal struct Ramp
	{
		private long _data;
	}
}
