/*
 * Forwards flow-setpoint calculations to a helper object that is created by reflection from the
 * assembly RealFlowAsm loads for the current process bitness. The constructor builds the helper
 * once and stores it in realCalculator. Init and CalculateFlows pass their arguments to it
 * unchanged, and CalculateFlows returns the helper's result.
 */
using System;
using System.Globalization;
using System.Reflection;
using Agilent.Analytical.Aqm.FlowCalculations;

namespace Agilent.Analytical.Aqm.FlowCalculations
{
    public class FlowCalculations
    {
        private IFlowCalculationsHelper realCalculator;

        public FlowCalculations()
        {
            try
            {
                RealFlowAsm.RealFlow.GetType("AqmFlowCalculations.AqmFlowCalculationsHelper", throwOnError: false, ignoreCase: false);

                // Looks up the type by its full, case-sensitive name and passes no binder and no
                // arguments, so the type's parameterless constructor runs. An unknown type name
                // makes CreateInstance return null rather than throw.
                var o = RealFlowAsm.RealFlow.CreateInstance("AqmFlowCalculations.AqmFlowCalculationsHelper"
                                                            , false
                                                            , BindingFlags.CreateInstance
                                                            , null
                                                            , null
                                                            , CultureInfo.CurrentCulture
                                                            , null);

                // The as cast leaves the field null when the instance is null or does not
                // implement IFlowCalculationsHelper, and Init and CalculateFlows then throw
                // NullReferenceException.
                realCalculator = o as IFlowCalculationsHelper;
            }
            catch (Exception)
            {
                realCalculator = null;
                // Rethrowing makes a failed assembly load or helper construction fail this
                // constructor.
                throw;
            }
        }

        public void Init(AqmBusType bus, AqmDetType d1, AqmDetType d2,
            double trap_length, double trap_diameter, double trap_film_thickness,
            double col1_length, double col1_diameter, double col1_film_thickness,
            double col2_length, double col2_diameter, double col2_film_thickness)
        {
            realCalculator.Init(bus, d1, d2, trap_length, trap_diameter, trap_film_thickness,
                col1_length, col1_diameter, col1_film_thickness,
                col2_length, col2_diameter, col2_film_thickness);
        }
        public AqmPneumaticSetpoints CalculateFlows(AqmPneumaticSetpoints setpoints, AqmPneumaticCalculationType mode, AqmGasType type, AqmFlowTemperatures temperatures)
        {
            return realCalculator.CalculateFlows(setpoints, mode, type, temperatures);
        }
    }
}
