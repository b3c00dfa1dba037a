namespace Agilent.Analytical.Aqm.FlowCalculations
{
    /// <summary>
    /// The gas type that will be used for the run
    /// </summary>
    public enum AqmGasType
    {
        N2,
        H2,
        He,
        ArMe,
        O2,
        Air,
        Argon,
        UNKNOWN_GAS,
        CO2,
        Ne
    }
    /// <summary>
    /// enum of pneumatic calculations available for use
    /// </summary>
    public enum AqmPneumaticCalculationType
    {
        pressure_pressure,
        pressure_flow,
        flow_pressure,
        flow_flow,
        /// <summary>
        /// No mode chosen: callers replace a negative mode with the instrument's own.
        /// </summary>
        T9K_CALC_MODE_UNKNOWN = -1
    }

    /// <summary>
    /// A structure describing the pneumatic assembly
    /// </summary>
    public class AqmPneumaticDimensions
    {
        public double Length_cm;
        public double Diameter_cm;
        public double FilmThickness_cm;
    }
    /// <summary>
    /// A structure to hold pneumatic setpoints
    /// </summary>
    public class AqmPneumaticSetpoints
    {
        public double inlet_pressure;
        public double column1_flow;
        public double column1_linear_velocity;
        public double column1_holdup_time;
        public double epc_pressure;
        public double column2_flow;
        public double column2_linear_velocity;
        public double column2_holdup_time;
        public double d1_pressure;
        public double d1_flow;
        public double d1_holdup_time;
        public double d2_pressure;
        public double d2_flow;
        public double d2_holdup_time;
        public double epc_flow;
        public bool valid;
    }



    /// <summary>
    /// Contract for pneumatic calculations. Init supplies the hardware layout that CalculateFlows
    /// works from.
    /// </summary>
    public interface IFlowCalculationsHelper
    {
        /// <summary>
        /// Takes the bus and both detector types plus the dimensions of the trap and both columns.
        /// Unlike AqmPneumaticDimensions, the parameter names carry no units.
        /// </summary>
        void Init(AqmBusType bus, AqmDetType d1, AqmDetType d2, 
                  double trap_length, double trap_diameter, double  trap_film_thickness,
                  double col1_length, double col1_diameter, double col1_film_thickness,
                  double col2_length, double col2_diameter, double col2_film_thickness);

        /// <summary>
        /// Takes the current setpoints, the calculation mode, the carrier gas and the zone
        /// temperatures, and returns an AqmPneumaticSetpoints. The returned object carries a valid
        /// flag for the caller to check.
        /// </summary>
        AqmPneumaticSetpoints CalculateFlows(
            AqmPneumaticSetpoints setpoints,
            AqmPneumaticCalculationType mode, 
            AqmGasType type, 
            AqmFlowTemperatures temperatures);
    }
    /// <summary>
    /// Contract for deriving thermal parameters from a full set of zone ramps.
    /// </summary>
    public interface IThermalCalculationsHelper
    {
        /// <summary>
        /// Takes and returns the whole zone set. The fseMode flag is passed through with no meaning
        /// defined here.
        /// </summary>
        AqmThermalParameters CalculateThermalParameters( AqmThermalParameters input, bool fseMode );
    }
}
