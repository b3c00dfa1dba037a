using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SolventVentCalculator;

namespace FlowCalculationsInterface
{
    /// <summary>
    /// A solvent's data for the elimination rate: molar mass (g/mol), liquid density (g/mL) and the
    /// vapour-pressure constants of log10(p/mmHg) = -0.05223 * A / T + B (A in J/mol, T in K).
    /// </summary>
    public class Solvent
    {
        public string Name { get; set; }
        public double MolWeight { get; set; }
        public double Density { get; set; }
        public double A_constant { get; set; }
        public double B_constant { get; set; }
    }

    /// <summary>The solvent list as it is stored (XML serialised).</summary>
    public class SolventContainer
    {
        public Solvent[] solvents;

        public static SolventContainer DeserializeToObject(string xml)
        {
            using (var reader = new StringReader(xml))
                return (SolventContainer)new XmlSerializer(typeof(SolventContainer)).Deserialize(reader);
        }

        /// <summary>The solvent whose name is the enum member with blanks for underscores; null if none.</summary>
        public Solvent GetSolvent(SolventEnum solvent)
        {
            string name = solvent.ToString().Replace('_', ' ');
            return solvents.FirstOrDefault(s => s.Name == name);
        }
    }
}
