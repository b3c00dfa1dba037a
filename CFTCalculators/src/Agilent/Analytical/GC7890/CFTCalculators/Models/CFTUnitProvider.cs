using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Display units for labels in XAML (the suggested minimum flow table of the restrictor step).
    /// </summary>
    public class CFTUnitProvider
    {
        public string Flow => DisplayUnits(UnitsTypes.Flow);

        private static string DisplayUnits(UnitsTypes type)
        {
            var info = new QPInfo();
            info.SetupField(type);
            return info.DisplayUnits;
        }
    }
}
