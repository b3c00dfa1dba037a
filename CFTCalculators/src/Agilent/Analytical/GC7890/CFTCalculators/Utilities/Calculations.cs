/*
 * Thin static wrappers over FlowEngine solve the column flow model for one unknown at a time:
 * flow, temperature, inlet pressure, length, inner diameter, linear velocity, holdup, or inlet
 * pressure from velocity. Each method forwards its arguments to a single FlowEngine call and
 * returns that result unchanged; by parameter name, pressures are gauge microbar. Their only work
 * is reordering. Every wrapper takes the gas first, while each FlowEngine method wants its known
 * values in its own order, so these argument lists are the one place that pins each value to its
 * slot.
 */
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.CFTCalculators.Utilities
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly; all its members are
    /// static.
    /// </summary>
    class Calculations
    {
        /// <summary>
        /// Computes flow from inlet and outlet pressure, temperature and geometry; FlowEngine wants
        /// the two pressures first and the gas last.
        /// </summary>
        public static double Calcuate_Flow(GasType GasType, double Temp_C, double Length_m, double InnerDiameter_m, double FilmThickness_m, double InletPressure_uBarG, double OuletPressure_uBarG)
        {
            return FlowEngine.ColumnFlow(InletPressure_uBarG
                          , OuletPressure_uBarG
                          , Temp_C
                          , Length_m
                          , InnerDiameter_m
                          , FilmThickness_m
                          , GasType);
        }
        /// <summary>
        /// Passes the fixed values -40 and 500 as FlowEngine.ColumnTemperature's last two
        /// arguments, and callers cannot change them.
        /// </summary>
        public static double Calculate_Temperature(GasType GasType, double Length_m, double InnerDiameter_m, double FilmThickness_m, double InletPressure_uBarG, double OutletPressure_uBarG, double FlowRate_mLmin)
        {
            return FlowEngine.ColumnTemperature(InletPressure_uBarG
                                              , OutletPressure_uBarG
                                              , FlowRate_mLmin
                                              , Length_m
                                              , InnerDiameter_m
                                              , FilmThickness_m
                                              , GasType
                                              , -40
                                              , 500);
        }
        /// <summary>
        /// FlowEngine.ColumnPressure takes the flow rate first, not a pressure, and returns the
        /// inlet pressure that gives that flow.
        /// </summary>
        public static double Calculate_InletPressure(GasType GasType, double Length_m, double InnerDiameter_m, double FilmThickness_m, double Temperature_C, double OutletPressure_uBarG, double FlowRate_mlmin)
        {
            return FlowEngine.ColumnPressure(FlowRate_mlmin
                , OutletPressure_uBarG
                , Temperature_C
                , Length_m
                , InnerDiameter_m
                , FilmThickness_m
                , GasType);
        }
        /// <summary>
        /// Length is the unknown here, so FlowEngine receives the flow rate in the slot where other
        /// calls take length.
        /// </summary>
        public static double Calculate_Length(GasType GasType, double Temperature_C, double InnerDiameter_m, double FilmThickness_m, double InletPressure_uBarG, double OutletPressure_uBarG, double FlowRate_mLmin)
        {
            return FlowEngine.LengthFromFlow(InletPressure_uBarG
                                           , OutletPressure_uBarG
                                           , Temperature_C
                                           , FlowRate_mLmin
                                           , InnerDiameter_m
                                           , FilmThickness_m
                                           , GasType);
        }

        /// <summary>
        /// Follows the same pattern as Calculate_Length with diameter as the unknown; length goes
        /// where diameter usually does.
        /// </summary>
        public static double Calculate_InnerDiameter(GasType GasType, double Temperature_C, double Length_m, double FilmThickness_m, double InletPressure_uBarG, double OutletPressure_uBarG, double FlowRate_mLmin)
        {
            return FlowEngine.DiameterFromFlow(InletPressure_uBarG
                                             , OutletPressure_uBarG
                                             , Temperature_C
                                             , FlowRate_mLmin
                                             , Length_m
                                             , FilmThickness_m
                                             , GasType);
        }

        /// <summary>
        /// Takes InnerDiameter_m last, unlike most wrappers. Every argument is a double, so a
        /// caller passing values in another wrapper's order still compiles but computes from the
        /// wrong inputs.
        /// </summary>
        public static double Calculate_Velocity(GasType GasType, double Temperature_C, double Length_m, double FilmThickness_m, double InletPressure_uBarG, double OutletPressure_uBarG, double InnerDiameter_m)
        {
            return FlowEngine.ColumnVelocity(InletPressure_uBarG
                                           , OutletPressure_uBarG
                                           , Temperature_C
                                           , Length_m
                                           , InnerDiameter_m
                                           , FilmThickness_m
                                           , GasType);
        }

        /// <summary>
        /// Uses the same parameter order as Calculate_Velocity, with diameter last.
        /// </summary>
        public static double Calculate_Holdup(GasType GasType, double Temperature_C, double Length_m, double FilmThickness_m, double InletPressure_uBarG, double OutletPressure_uBarG, double InnerDiameter_m)
        {
            return FlowEngine.ColumnHoldup(InletPressure_uBarG
                                               , OutletPressure_uBarG
                                               , Temperature_C
                                               , Length_m
                                               , InnerDiameter_m
                                               , FilmThickness_m
                                               , GasType);
        }

        /// <summary>
        /// Velocity_cmsec goes first to FlowEngine.PressureFromVelocity, mirroring how
        /// Calculate_InletPressure leads with flow.
        /// </summary>
        public static double Calculate_InletPressureFromVelocity(GasType GasType, double Length_m, double InnerDiameter_m, double FilmThickness_m
                                                      , double Temperature_C, double OutletPressure_uBarG, double Velocity_cmsec)
        {
            return
                FlowEngine.PressureFromVelocity(Velocity_cmsec
                                              , OutletPressure_uBarG
                                              , Temperature_C
                                              , Length_m
                                              , InnerDiameter_m
                                              , FilmThickness_m
                                              , GasType);
        }
    }
}
