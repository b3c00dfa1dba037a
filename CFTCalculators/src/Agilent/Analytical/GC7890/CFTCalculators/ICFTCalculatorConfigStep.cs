/*
 * Contract for a step that compares itself with, and writes into, a ConfigurationDataModel.
 */
using Agilent.Analytical.GC7890.CFTCalculators.Models;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
    interface ICFTCalculatorConfigStep
    {
        bool HasSameConfig(ConfigurationDataModel config);

        void SaveConfig(ConfigurationDataModel config);
    }
}
