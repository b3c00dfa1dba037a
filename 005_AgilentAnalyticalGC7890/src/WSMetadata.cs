using System.IO;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.WSMetadata
{
    /// <summary>
    /// The setpoint limits (metadata) of the connected instrument, shared by the whole program.
    /// Until the driver sets Current from the instrument, it holds the defaults shipped with this
    /// assembly (DefaultMetadata.xml).
    /// </summary>
    public static class Supplier
    {
        private static Metadata s_current;

        public static Metadata Current
        {
            get { return s_current ?? (s_current = Default()); }
            set { s_current = value; }
        }

        public static Metadata Default()
        {
            using (Stream s = typeof(Supplier).Assembly.GetManifestResourceStream("Agilent.Analytical.GC7890.DefaultMetadata.xml"))
            using (StreamReader r = new StreamReader(s))
                return Utility.GetFromXml<Metadata>(r.ReadToEnd());
        }
    }
}

namespace Agilent.Analytical.WSMetadata.Extensions
{
    /// <summary>
    /// Oven limits that the instrument's metadata does not carry.
    /// </summary>
    public static class Oven
    {
        /// <summary>
        /// Lowest oven setpoint without cryo: 4 °C above a 25 °C ambient.
        /// </summary>
        public static readonly double MinTemp = 25 + 4;
    }
}
