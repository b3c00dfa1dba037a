using System;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// Report text is carried as one string in the data field of the wrapped response.
    /// </summary>
    [Serializable]
    public class Report
    {
        public string data; // Note: Do not use this directly - Read only for Json serialization
    }  // end of class Report   

    public class MethodCompareReport
    {
        public MethodCompareInfo data; // Note: Do not use this directly - Read only for Json serialization
    } // end of class MethodCompareReport 

    /// <summary>
    /// Result of comparing two methods; compatible is the verdict and detail the explanation text.
    /// </summary>
    public class MethodCompareInfo
    {
        public bool compatible { get; set; }
        public string detail { get; set; }
    } // end of class MethodCompareInfo

}
