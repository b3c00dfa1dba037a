/*
 * Product definition for a syringe that adds volume, type, needle, gauge and description as
 * strings and lists them in ToString.
 */
namespace Agilent.Analytical.JaldeZa
{
    public class SyringeDef : ProductDef
    {

        public string Volume { get; set; }

        public string Type { get; set; }

        public string Needle { get; set; }

        public string Gauge { get; set; }

        public string SyringeDescription { get; set; }

        public override string ToString()
        {
            // Volume gets a 'uL' suffix here, so '10' prints as '10uL'.
            return string.Format("Syringe: {0}; {1}; {2}; {3}; {4}uL", base.ToString(), SyringeDescription, Needle, Type, Volume);
        }
    }
}
