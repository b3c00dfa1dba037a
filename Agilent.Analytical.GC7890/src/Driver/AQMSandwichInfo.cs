/*
 * Holds two further sample location numbers, both zero by default, and a three-layer flag.
 */
using ws7890 = Agilent.Analytical.WS7890.Client;
namespace Agilent.Analytical.GC7890.Driver
{
    public class AQMSandwichInfo
    {
        public int SampleLocation2 = 0;
        public int SampleLocation3 = 0;
        public bool Is3Layer = false;
    }
}
