/*
 * Holds one shared set of gas-chromatograph pneumatic inputs and runs the inherited flow
 * calculation over them. Callers get the single instance through Engine and fill in column and
 * trap geometry with SetColumn and SetTrap. They choose a setpoint mode and its values with one of
 * the four Set..Pneumatics methods, and set zone temperatures, detectors, bus and gas. GetValues
 * pushes the stored geometry into the base class with Init and then calculates, so geometry
 * changes take effect only at that call. Every setting stays on the shared instance, so values
 * left by an earlier caller remain until overwritten.
 */
using Agilent.Analytical.Aqm.FlowCalculations;
namespace Agilent.Analytical.GC7890
{
    using WS7890 = Agilent.Analytical.WS7890.Client;
    public class Flow9K : FlowCalculations
    {
        /// <summary>
        /// Column and trap geometry kept between calls and handed to Init by GetValues. All fields
        /// start at zero, so a column or trap that was never set counts as zero length, diameter
        /// and film.
        /// </summary>
        internal class AqmPneumaticDims
        {
            public double col1_length_cm;
            public double col1_diameter_cm;
            public double col1_film_cm;
            public double col2_length_cm;
            public double col2_diameter_cm;
            public double col2_film_cm;
            public double trap_length_cm;
            public double trap_diameter_cm;
            public double trap_film_cm;
        }

        private AqmPneumaticDims dims = new AqmPneumaticDims();
        private static Flow9K s_fe9K = null;
        /// <summary>
        /// Private, so the only instance comes from Engine. It starts in pressure-pressure mode
        /// with an FID first detector, no second detector, Argon gas and the simple_D1 bus. It also
        /// creates fresh setpoint and temperature objects, which the setters below write into.
        /// </summary>
        private Flow9K() : base()
        {
            Pneumatics = new AqmPneumaticSetpoints();
            Mode = AqmPneumaticCalculationType.pressure_pressure;
            Temps = new AqmFlowTemperatures();
            BusType = AqmBusType.simple_D1;
            Det1 = AqmDetType.FID;
            Det2 = AqmDetType.NO_DET;
            GasType = AqmGasType.Argon;
        }

        /// <summary>
        /// Copies one column's geometry into dims. Id 1 fills the col2 fields, and every other id,
        /// including 0 and 2, fills col1. A column whose inlet connection is NONE or UNKNOWN is
        /// stored as all zeros. Length and diameter come from FlowEngine.ColumnLength and
        /// ColumnDiameter, so a calibrated value is used over the nominal one when it applies.
        /// Every value is multiplied by 100; for example, id 2 with a resolved length of 30 stores
        /// col1_length_cm = 3000.
        /// </summary>
        public void SetColumn(int id, WS7890.GC_ColumnInfo info)
        {
            bool active = (info.InletConnection != WS7890.PneumaticConnectionEnum.NONE) &&
                (info.InletConnection != WS7890.PneumaticConnectionEnum.UNKNOWN);

            if (id == 1)
            {
                dims.col2_diameter_cm = active ? 100 * FlowEngine.ColumnDiameter(info) : 0;
                dims.col2_length_cm = active ? 100 * FlowEngine.ColumnLength(info) : 0;
                dims.col2_film_cm = active ? 100 * info.FilmThickness : 0;
            }
            else
            {
                dims.col1_diameter_cm = active ? 100 * FlowEngine.ColumnDiameter(info) : 0;
                dims.col1_length_cm = active ? 100 * FlowEngine.ColumnLength(info) : 0;
                dims.col1_film_cm = active ? 100 * info.FilmThickness : 0;
            }
        }

        /// <summary>
        /// Unlike SetColumn, trap values are stored exactly as given, with no factor of 100 and no
        /// check on the connection.
        /// </summary>
        public void SetTrap(WS7890.TrapConfig info)
        {
            dims.trap_diameter_cm = info.Diameter;
            dims.trap_length_cm = info.Length;
            dims.trap_film_cm = info.FilmThickness;
        }

        /// <summary>
        /// Creates the shared instance on first read and returns that same object afterwards, so
        /// every caller shares one set of settings.
        /// </summary>
        public static Flow9K Engine
        {
            get
            {
                if (s_fe9K == null)
                {
                    s_fe9K = new Flow9K();
                }
                return s_fe9K;
            }
        }


        public AqmPneumaticSetpoints Pneumatics { get; set; }
        public AqmPneumaticCalculationType Mode { get; set; }
        /// <summary>
        /// Each of the four setters selects a mode and writes only the four setpoints that mode
        /// uses. Fields written under an earlier mode stay in Pneumatics unchanged. This one sets
        /// the inlet pressure, both detector pressures and the EPC pressure.
        /// </summary>
        public void SetppPneumatics(double pInlet, double pDet1, double pDet2, double pEpc)
        {
            Mode = AqmPneumaticCalculationType.pressure_pressure;
            Pneumatics.inlet_pressure = pInlet;
            Pneumatics.d1_pressure = pDet1;
            Pneumatics.d2_pressure = pDet2;
            Pneumatics.epc_pressure = pEpc;
        }

        /// <summary>
        /// Pressure-flow uses a column 2 flow in place of the EPC pressure.
        /// </summary>
        public void SetpfPneumatics(double pInlet, double pDet1, double pDet2, double fCol2)
        {
            Mode = AqmPneumaticCalculationType.pressure_flow;
            Pneumatics.inlet_pressure = pInlet;
            Pneumatics.d1_pressure = pDet1;
            Pneumatics.d2_pressure = pDet2;
            Pneumatics.column2_flow = fCol2;
        }

        /// <summary>
        /// Flow-pressure uses a column 1 flow in place of the inlet pressure.
        /// </summary>
        public void SetfpPneumatics(double fCol1, double pDet1, double pDet2, double pEpc)
        {
            Mode = AqmPneumaticCalculationType.flow_pressure;
            Pneumatics.column1_flow = fCol1;
            Pneumatics.d1_pressure = pDet1;
            Pneumatics.d2_pressure = pDet2;
            Pneumatics.epc_pressure = pEpc;
        }

        /// <summary>
        /// Flow-flow supplies both column flows and neither the inlet nor the EPC pressure.
        /// </summary>
        public void SetffPneumatics(double fCol1, double pDet1, double pDet2, double fCol2)
        {
            Mode = AqmPneumaticCalculationType.flow_flow;
            Pneumatics.column1_flow = fCol1;
            Pneumatics.d1_pressure = pDet1;
            Pneumatics.d2_pressure = pDet2;
            Pneumatics.column2_flow = fCol2;
        }

        public AqmFlowTemperatures Temps { get; set; }
        public void SetTemp(AqmZoneId zone, double value)
        {
            // Each zone writes the temperature field of the same name. The two ambient zones and
            // unlisted values are ignored and leave Temps unchanged.
            switch (zone)
            {
                case AqmZoneId.COLUMN: Temps.COLUMN = value; break;
                case AqmZoneId.COLUMN_CONNECTOR1: Temps.COLUMN_CONNECTOR1 = value; break;
                case AqmZoneId.COLUMN_CONNECTOR2: Temps.COLUMN_CONNECTOR2 = value; break;
                case AqmZoneId.COLUMN_SPARE: Temps.COLUMN_SPARE = value; break;
                case AqmZoneId.D1_HEATER_A: Temps.D1_HEATER_A = value; break;
                case AqmZoneId.D1_TAIL: Temps.D1_TAIL = value; break;
                case AqmZoneId.D2_BUS: Temps.D2_BUS = value; break;
                case AqmZoneId.D2_HEATER_MSD_TRANSFER_LINE: Temps.D2_HEATER_MSD_TRANSFER_LINE = value; break;
                case AqmZoneId.D2_TAIL_MSD_BUS: Temps.D2_TAIL_MSD_BUS = value; break;
                case AqmZoneId.FPD_EMISSION_BLOCK: Temps.FPD_EMISSION_BLOCK = value; break;
                case AqmZoneId.GSV_LSV_AUX_ZONE: Temps.GSV_LSV_AUX_ZONE = value; break;
                case AqmZoneId.INLET_PRT: Temps.INLET_PRT = value; break;
                case AqmZoneId.INLET_TC: Temps.INLET_TC = value; break;
                case AqmZoneId.LITTLE_BUS: Temps.LITTLE_BUS = value; break;
                case AqmZoneId.MAIN_BUS: Temps.MAIN_BUS = value; break;
                case AqmZoneId.TRAP: Temps.TRAP = value; break;
                case AqmZoneId.ELECTRONICS_AMBIENT:
                case AqmZoneId.SEPARATIONS_AMBIENT:
                default: break;
            }
        }

        public AqmBusType BusType { get; set; }
        public AqmDetType Det1 { get; set; }
        public AqmDetType Det2 { get; set; }

        public AqmGasType GasType { get; set; }
        public static AqmGasType AqWSGas(WS7890.GasID id)
        {
            // Unlike the UI mapping, a custom gas becomes AqmGasType.UNKNOWN_GAS. None and unlisted
            // values become AqmGasType.UNKNOWN_GAS too.
            switch (id)
            {
                case (WS7890.GasID.Helium):
                    return AqmGasType.He;
                case (WS7890.GasID.Nitrogen):
                    return AqmGasType.N2;
                case (WS7890.GasID.Hydrogen):
                    return AqmGasType.H2;
                case (WS7890.GasID.Argon):
                    return AqmGasType.Argon;
                case (WS7890.GasID.CO2):
                    return AqmGasType.CO2;
                case (WS7890.GasID.Air):
                    return AqmGasType.Air;
                case (WS7890.GasID.Custom):
                    return AqmGasType.UNKNOWN_GAS;
                case (WS7890.GasID.None):
                default:
                    return AqmGasType.UNKNOWN_GAS;
            }
        }

        public static WS7890.GasID WSAqGas(AqmGasType id)
        {
            // UNKNOWN_GAS maps back to Custom, so a custom gas round-trips through AqWSGas and
            // WSAqGas.
            switch (id)
            {
                case (AqmGasType.He):
                    return WS7890.GasID.Helium;
                case (AqmGasType.N2):
                    return WS7890.GasID.Nitrogen;
                case (AqmGasType.H2):
                    return WS7890.GasID.Hydrogen;
                case (AqmGasType.Argon):
                    return WS7890.GasID.Argon;
                case (AqmGasType.CO2):
                    return WS7890.GasID.CO2;
                case (AqmGasType.Air):
                    return WS7890.GasID.Air;
                case (AqmGasType.UNKNOWN_GAS):
                    return WS7890.GasID.Custom;
                default:
                    return WS7890.GasID.None;
            }
        }
        public void SetGasType(WS7890.GasID gas)
        {
            GasType = AqWSGas(gas);
        }
        /// <summary>
        /// Init must run first so the base class works with the geometry now in dims. Its arguments
        /// go trap first, then column 1, then column 2, each as length, diameter and film. The
        /// calculation then reads the setpoints, mode, gas and temperatures stored on this
        /// instance.
        /// </summary>
        public AqmPneumaticSetpoints GetValues()
        {
            this.Init(
                BusType, Det1, Det2,
                dims.trap_length_cm, dims.trap_diameter_cm, dims.trap_film_cm,
                dims.col1_length_cm, dims.col1_diameter_cm, dims.col1_film_cm,
                dims.col2_length_cm, dims.col2_diameter_cm, dims.col2_film_cm);
            return base.CalculateFlows(Pneumatics, Mode, GasType, Temps);
        }
    }
}
