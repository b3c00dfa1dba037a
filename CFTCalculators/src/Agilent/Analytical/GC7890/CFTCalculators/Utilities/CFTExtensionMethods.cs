/*
 * Extension helpers over instrument client types: an XML round-trip deep copy of a method, a
 * search of configured CFT devices for a given type, and a column-length test.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.CFTCalculators.Utilities
{
    public static class CFTExtensionMethods
    {
        public static GCContextualMethod Clone(this GCContextualMethod method)
        {
            return Utility.GetFromXml<GCContextualMethod>(Utility.PutToXml(method));
        }

        public static bool HasCFTDevice(this VariableConfiguration variable, CFTTypeEnum t)
        {
            bool isFound = false;
            foreach (var device in variable.CFTDevice)
            {
                if (device.CFTType == t)
                {
                    isFound = true;
                    break;
                }
            }
            return isFound;
        }

        public static bool IsAnalytical(this GC_ColumnInfo col)
        {
            // Strictly greater: a length of exactly 10 is not analytical.
            return col.NominalLength > 10;
        }
    }
}
