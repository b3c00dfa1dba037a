/*
 * Forwards thermal-parameter calculations to a helper object. The helper is created by reflection,
 * through its parameterless constructor, from the assembly RealFlowAsm picks for the process
 * bitness. CalculateThermalParameters passes the input and the fseMode flag through unchanged and
 * returns the helper's result.
 */
using System;
using System.Globalization;
using System.Reflection;
using Agilent.Analytical.Aqm.FlowCalculations;

namespace Agilent.Analytical.Aqm.FlowCalculations
{
    public class ThermalCalculations
    {
        private IThermalCalculationsHelper realCalculator;

        public ThermalCalculations()
        {
            try
            {
                RealFlowAsm.RealFlow.GetType("AqmFlowCalculations.AqmThermalCalculationsHelper", throwOnError: false, ignoreCase: false);

                var o = RealFlowAsm.RealFlow.CreateInstance("AqmFlowCalculations.AqmThermalCalculationsHelper"
                                                            , false
                                                            , BindingFlags.CreateInstance
                                                            , null
                                                            , null
                                                            , CultureInfo.CurrentCulture
                                                            , null);

                // If the type name is unknown or the instance does not implement
                // IThermalCalculationsHelper, the field stays null, and CalculateThermalParameters
                // then throws NullReferenceException.
                realCalculator = o as IThermalCalculationsHelper;
            }
            catch (Exception)
            {
                realCalculator = null;
                // Rethrows so that a load or construction failure surfaces from this constructor.
                throw;
            }
        }

        public AqmThermalParameters CalculateThermalParameters(AqmThermalParameters input, bool fseMode)
        {
            return realCalculator.CalculateThermalParameters(input, fseMode);
        }
    }
}
