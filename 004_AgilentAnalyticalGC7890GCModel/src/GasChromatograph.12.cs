using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    public partial class GasChromatograph
    {
    }
}
