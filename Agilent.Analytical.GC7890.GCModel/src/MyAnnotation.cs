/*
 * Describes a text label placed at a chart point. Its angle and connector length start at zero
 * when it is constructed.
 */
namespace Agilent.Analytical.GC7890.GCModel
{
    public class MyAnnotation
    {
        public string Content { get;   set; }
        public double XValue { get; set; }
        public double YValue { get; set; }
        public double ConnectorLength { get; set; }
        public double Angle { get; set; }

        public MyAnnotation(string content, double xVal, double yVal)        
        {
            Content = content;
            XValue = xVal;
            YValue = yVal;
            Angle = 0.0;
            ConnectorLength = 0.0;
        }
    }
}
