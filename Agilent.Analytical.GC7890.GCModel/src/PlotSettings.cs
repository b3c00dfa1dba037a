/*
 * Holds a plot's start, end and run times, its y-axis value, and whether that y-axis stays fixed.
 */
namespace Agilent.Analytical.GC7890.GCModel
{
    public class PlotSettings
    {
        public double dStartTime { get; set; }
        public double dEndTime { get; set; }
        public double dRunTime { get; set; }
        public double dYAxis { get; set; }
        public bool bFixedYAxis { get; set; }
    }
}
