/*
 * Shapes chromatogram plot data. ChromPlotDataResponse wraps a ChromPlotData that holds plain y
 * values. ChromDataForChart has the same rate and scaling fields but holds x/y pairs built from
 * ChromPlotDataPoint.
 */
using System;
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    [Serializable]
    public class ChromPlotDataResponse
    {
        public ChromPlotData data;        
    }

    public class ChromPlotData
    {
        public ICollection<double> points;
        public int ChartWidthScalingFactor { get; set; }
        public int OriginalRate { get; set; }
        public double Rate { get; set; }
        public int foldRate { get; set; }
    }

    public class ChromDataForChart
    {
        public ICollection<ChromPlotDataPoint> points;
        public int ChartWidthScalingFactor { get; set; }
        public int OriginalRate { get; set; }
        public double Rate { get; set; }
        public int foldRate { get; set; } 

        public ChromDataForChart()
        {
        }

        /// <summary>
        /// Sets only the rate and scaling fields. points stays null until the caller assigns a
        /// collection, so code reading it before that must allow for null.
        /// </summary>
        public ChromDataForChart(int newFoldRate, double newRate, int newOriginalRate, int newChartWidthScalingFactor)
        {
            foldRate = newFoldRate;
            Rate = newRate;
            OriginalRate = newOriginalRate;
            ChartWidthScalingFactor = newChartWidthScalingFactor;
        }
    }

    public class ChromPlotDataPoint
    {
        public double x {get; set;}
        public double y {get; set;}

        public ChromPlotDataPoint()
        {
        }

        public ChromPlotDataPoint(double newX, double newY)
        {
            x = newX;
            y = newY;
        }
    }
}
