/*
 * Supplies setpoint limits from two sources. Supplier keeps one process-wide Metadata object,
 * which is parsed on demand from an embedded XML resource until something assigns another. The
 * Extensions classes add fixed limits as static readonly values, built through the Limits helpers.
 * Every pressure limit is stated in psi and multiplied by Limits.Psi, so it is held in microbar
 * like the metadata itself.
 */
using System.IO;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.WSMetadata
{
    /// <summary>
    /// The setpoint limits (metadata) of the connected instrument, shared by the whole program.
    /// Until the driver sets Current from the instrument, it holds the defaults shipped with this
    /// assembly (DefaultMetadata.xml).
    /// </summary>
    public static class Supplier
    {
        /// <summary>
        /// Null until Current is first read or set.
        /// </summary>
        private static Metadata s_current;

        public static Metadata Current
        {
            // The first read with nothing set loads Default() and keeps it. Assigning null makes
            // the next read load the defaults again.
            get { return s_current ?? (s_current = Default()); }
            set { s_current = value; }
        }

        /// <summary>
        /// Each call parses the resource anew and returns a new object, unlike Current. If the
        /// resource name does not match, GetManifestResourceStream returns null and the
        /// StreamReader constructor throws.
        /// </summary>
        public static Metadata Default()
        {
            using (Stream s = typeof(Supplier).Assembly.GetManifestResourceStream("Agilent.Analytical.GC7890.DefaultMetadata.xml"))
            using (StreamReader r = new StreamReader(s))
                return Utility.GetFromXml<Metadata>(r.ReadToEnd());
        }
    }
}

namespace Agilent.Analytical.WSMetadata.Extensions
{
    // Setpoint limits that the instrument's metadata does not carry, for the modules and settings
    // it leaves out. The raw units are those of the metadata (°C, microbar, mL/min, min).

    internal static class Limits
    {
        /// <summary>One psi in microbar, the raw pressure unit.</summary>
        internal const double Psi = 68947.572932;

        /// <summary>
        /// Only Minimum and Maximum are set; every other member keeps its default.
        /// </summary>
        internal static MetadataElementType Range(double min, double max) =>
            new MetadataElementType { Minimum = min, Maximum = max };

        /// <summary>
        /// Only the temperature range and the top pressure vary between inlets; flows, ramps and
        /// split ratio are the same for every inlet. For example, maxPressure 100 gives a pressure
        /// maximum of 100 × 68947.572932 = 6894757.29 microbar, and pressure ramps always stop at
        /// 150 psi.
        /// </summary>
        internal static InletMetadataType Inlet(double minTemp, double maxTemp, double maxPressure) =>
            new InletMetadataType
            {
                Temperatures = new MetadataTemperatureElementType { Minimum = minTemp, Maximum = maxTemp },
                TemperatureRamps = Range(0, 900),
                TotalFlowHeH2 = Range(0, 1250),
                TotalFlowArN2 = Range(0, 200),
                SeptumPurgeFlow = Range(0, 30),
                FlowRamps = Range(0, 1000),
                Pressures = Range(0, maxPressure * Psi),
                PressureRamps = Range(0, 150 * Psi),
                SplitRatio = Range(0, 7500)
            };
    }

    /// <summary>Cryo use temperature and timeout limits.</summary>
    public class CryoLimits
    {
        public MetadataElementType Used { get; set; }
        public MetadataElementType Timeout { get; set; }
    }

    public static class Oven
    {
        /// <summary>
        /// Lowest oven setpoint without cryo: 4 °C above a 25 °C ambient.
        /// </summary>
        public static readonly double MinTemp = 25 + 4;
        /// <summary>
        /// With cryo the oven may go down to -80 °C; the timeout range 0 to 120 is in minutes.
        /// </summary>
        public static readonly CryoLimits Cryo = new CryoLimits { Used = Limits.Range(-80, 450), Timeout = Limits.Range(0, 120) };
    }

    public static class Inlet
    {
        /// <summary>
        /// Most inlets share 0 to 450 °C and 100 psi. COC and COCZ start at -40 °C, and PTV, PTV2,
        /// SSZ and SSZ100 start at -160 °C. SSZ alone allows 150 psi.
        /// </summary>
        public static readonly InletMetadataType APC = Limits.Inlet(0, 450, 100);
        public static readonly InletMetadataType COC = Limits.Inlet(-40, 450, 100);
        public static readonly InletMetadataType COCZ = Limits.Inlet(-40, 450, 100);
        public static readonly InletMetadataType PCM = Limits.Inlet(0, 450, 100);
        public static readonly InletMetadataType PPZ = Limits.Inlet(0, 450, 100);
        public static readonly InletMetadataType PTV = Limits.Inlet(-160, 450, 100);
        public static readonly InletMetadataType PTV2 = Limits.Inlet(-160, 450, 100);
        public static readonly InletMetadataType PSDEpc = Limits.Inlet(0, 450, 100);
        public static readonly InletMetadataType QQQ = Limits.Inlet(0, 450, 100);
        public static readonly InletMetadataType SSZ = Limits.Inlet(-160, 450, 150);
        public static readonly InletMetadataType SSZ100 = Limits.Inlet(-160, 450, 100);
        /// <summary>
        /// Inlet cryo reaches -160 °C, further than the oven's -80 °C.
        /// </summary>
        public static readonly CryoLimits Cryo = new CryoLimits { Used = Limits.Range(-160, 450), Timeout = Limits.Range(0, 120) };
        public static readonly double CryoMinAirTemp = 25;
        public static readonly MetadataElementType GasSaverFlow = Limits.Range(15, 1000);
        public static readonly MetadataElementType TDXferLine = Limits.Range(0, 350);
    }

    public static class AIB
    {
        public static readonly MetadataElementType Temperatures = Limits.Range(0, 450);
    }

    public static class ALS
    {
        /// <summary>Smallest syringe volume, µL.</summary>
        public static readonly double SyringVolumeMinimum = 0.5;
    }

    public static class ColumnOutlet
    {
        /// <summary>
        /// A column outlet pressure of up to 100 psi, in microbar like the inlet pressures.
        /// </summary>
        public static readonly MetadataElementType Pressure = Limits.Range(0, 100 * Limits.Psi);
    }

    public static class FPD_Plus
    {
        public static readonly MetadataElementType Temperatures = Limits.Range(0, 400);
        public static readonly MetadataElementType EmisionBlockTemps = Limits.Range(0, 175);
    }

    public static class LTM
    {
        public static readonly MetadataElementType IsoOven = Limits.Range(0, 450);
    }

    public static class TCD
    {
        public static readonly double H2MakeupFlowMaximum = 12;
    }

    public static class ThermalAuxZones
    {
        public static readonly double DefaultMaxRate = 120;
        public static readonly double MinimumCO2Cryo = -40;
        public static readonly double MinimumN2Cryo = -80;
        public static readonly double UserConfigurableMaxRate = 120;
        public static readonly double UserConfigurableMaxTemp = 450;
    }

    public static class XCD
    {
        public static readonly MetadataElementType BaseTemperature = Limits.Range(0, 400);
        /// <summary>
        /// The burner pressure's upper bound is FlowEngine.PNTP rather than a psi figure, so it
        /// changes with that constant.
        /// </summary>
        public static readonly MetadataElementType BurnerPressure = Limits.Range(0, Agilent.Analytical.UIShared.FlowEngine.PNTP);
        public static readonly MetadataElementType BurnerTemperature = Limits.Range(0, 1000);
        public static readonly MetadataElementType NCDLowerH2Flow = Limits.Range(0, 50);
        public static readonly MetadataElementType SCDLowerH2Flow = Limits.Range(0, 100);
        public static readonly MetadataElementType UpperH2Flow = Limits.Range(0, 100);
        public static readonly MetadataElementType OxidizerAirFlow = Limits.Range(0, 100);
        public static readonly MetadataElementType OxidizerO2Flow = Limits.Range(0, 100);
        public static readonly double TandemOxidizerO2FlowMin = 0;
    }
}
