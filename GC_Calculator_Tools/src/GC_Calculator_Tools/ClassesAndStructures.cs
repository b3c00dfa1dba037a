/*
 * Holds column geometry, zone temperatures and carrier gas data for the flow calculations.
 * FlowDimensions stores lengths and reports them in centimetres. TZone keeps eleven zone
 * temperatures, converts them between Celsius and Kelvin in place, and copies them into the flow
 * library's temperature record. Gas maps a display name to the library's gas type. A newly built
 * TZone already holds Kelvin, so callers use ToC or ToK to switch units before reading it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GC_Calculator_Tools
{
    public struct FlowDimensions
    {
        public double Length;
        public double Diameter;
        public double FilmThickness;

        /// <summary>
        /// Multiplies by 100, which implies the fields are held in metres: a Length of 30 returns
        /// 3000.
        /// </summary>
        public double L_cm()
        {
            return (Length * 100.0);
        }

        public double D_cm()
        {
            return (Diameter * 100.0);
        }

        public double FT_cm()
        {
            return (FilmThickness * 100.0);
        }
    }

    /// <summary>
    /// Each array needs two entries, and default(TZone) leaves all three null. Arrays are
    /// references, so a copied TZone shares them: converting the copy also changes the original's
    /// array entries but not its scalar fields.
    /// </summary>
    public struct TZone
    {
        public double[] ColumnConnection;
        public double[] DetTailOrBus;
        public double[] DetHeaterOrXferLine;
        public double Inlet;
        public double LittleBus;
        public double MainBus;
        public double Trap;
        public double Oven;

        /// <summary>
        /// Adds the flow engine's Kelvin offset, and TC subtracts the same constant, so each undoes
        /// the other.
        /// </summary>
        public static double TK(double T/*in °C*/)
        {
            return (T + Agilent.Analytical.UIShared.FlowEngine.TK);
        }

        public static double TC(double T/*in °K*/)
        {
            return (T - Agilent.Analytical.UIShared.FlowEngine.TK);
        }

        /// <summary>
        /// Index 0 of each array feeds the first connector or detector 1 field, and index 1 feeds
        /// the second connector or detector 2/MSD field. Values pass through in whatever unit the
        /// zone currently holds.
        /// </summary>
        public Agilent.Analytical.Aqm.FlowCalculations.AqmFlowTemperatures ToAqmTemps()
        {
            return new Agilent.Analytical.Aqm.FlowCalculations.AqmFlowTemperatures()
            {
                COLUMN = Oven,
                COLUMN_CONNECTOR1 = ColumnConnection[0],
                COLUMN_CONNECTOR2 = ColumnConnection[1],
                D1_HEATER_A = DetHeaterOrXferLine[0],
                D1_TAIL = DetTailOrBus[0],
                D2_HEATER_MSD_TRANSFER_LINE = DetHeaterOrXferLine[1],
                D2_TAIL_MSD_BUS = DetTailOrBus[1],
                INLET_PRT = Inlet,
                LITTLE_BUS = LittleBus,
                MAIN_BUS = MainBus,
                TRAP = Trap,
            };
        }

        /// <summary>
        /// No unit flag is kept, so calling ToK twice adds the offset twice.
        /// </summary>
        public void ToK()
        {
            Inlet = TK(Inlet);
            LittleBus = TK(LittleBus);
            MainBus = TK(MainBus);
            Trap = TK(Trap);
            Oven = TK(Oven);
            ColumnConnection[0] = TK(ColumnConnection[0]);
            ColumnConnection[1] = TK(ColumnConnection[1]);
            DetTailOrBus[0] = TK(DetTailOrBus[0]);
            DetTailOrBus[1] = TK(DetTailOrBus[1]);
            DetHeaterOrXferLine[0] = TK(DetHeaterOrXferLine[0]);
            DetHeaterOrXferLine[1] = TK(DetHeaterOrXferLine[1]);
        }

        public void ToC()
        {
            Inlet = TC(Inlet);
            LittleBus = TC(LittleBus);
            MainBus = TC(MainBus);
            Trap = TC(Trap);
            Oven = TC(Oven);
            ColumnConnection[0] = TC(ColumnConnection[0]);
            ColumnConnection[1] = TC(ColumnConnection[1]);
            DetTailOrBus[0] = TC(DetTailOrBus[0]);
            DetTailOrBus[1] = TC(DetTailOrBus[1]);
            DetHeaterOrXferLine[0] = TC(DetHeaterOrXferLine[0]);
            DetHeaterOrXferLine[1] = TC(DetHeaterOrXferLine[1]);
        }

        /// <summary>
        /// The argument is taken in Celsius, and every zone is set to its Kelvin value.
        /// </summary>
        public TZone(double T)
        {
            T = TK(T);
            ColumnConnection = new double[2] { T, T };
            DetTailOrBus = new double[2] { T, T };
            DetHeaterOrXferLine = new double[2] { T, T };
            Inlet = LittleBus = MainBus = Trap = Oven = T;
        }
    }

    public class Gas
    {
        private double minflow, maxflow;
        private string gasName;
        public double vcoef1, vcoef2;

        public Gas() { }

        public Gas(string n, double vc1, double vc2, double minflow, double maxflow)
        {
            Name = n;
            vcoef1 = vc1;
            vcoef2 = vc2;
            MinFlowRate = minflow;
            MaxFlowRate = maxflow;
        }

        public string Name
        {
            set { gasName = value; }
            get { return gasName; }
        }

        public double MinFlowRate
        {
            set { minflow = value; }
            get { return minflow; }
        }

        public double MaxFlowRate
        {
            set { maxflow = value; }
            get { return maxflow; }
        }

        public Agilent.Analytical.UIShared.GasType GID
        {
            get
            {
                // Matching is by substring and in this order, so the first resource name found in
                // Name wins. A name matching none yields Unknown, and a null Name throws.
                if (Name.Contains(Properties.Resources.gas_hydrogen))
                    return Agilent.Analytical.UIShared.GasType.H2;
                else if (Name.Contains(Properties.Resources.gas_helium))
                    return Agilent.Analytical.UIShared.GasType.He;
                else if (Name.Contains(Properties.Resources.gas_nitrogen))
                    return Agilent.Analytical.UIShared.GasType.N2;
                else if (Name.Contains(Properties.Resources.gas_argon))
                    return Agilent.Analytical.UIShared.GasType.Ar;
                else
                    return Agilent.Analytical.UIShared.GasType.Unknown;
            }
        }
    }
}
