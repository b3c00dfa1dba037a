/*
 * Defines data shapes for reference chromatograms. A request carries its type, details, string
 * parameters and data. The details describe one chromatogram with its detector, rate, point count
 * and version information. A serializable reference to a chromatogram is kept as its id, timestamp
 * and version.
 */
using System;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class RefChromRequest
    {
        public RefChromRequestType rcRequest { get; set; }
        public RefChromDetails rcDetails { get; set; }
        public string[] rcParms { get; set; }
        public string rcData { get; set; }
    }

    public class RefChromDetails
    {
        public Agilent.Analytical.WS7890.Client.DeviceTypeID Detector { get; set; }
        public string DetectorName { get; set; }
        public string SignalUnits { get; set; }
        public string Generated { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public int Rate { get; set; }
        public int DataPoints { get; set; }
        public string SelectedVersion { get; set; }
        public ulong Timestamp {get; set; }
        public string LatestVersion {get; set; }
        public WS7890.Client.ReferenceChromatogramVersionInfo[] VersionInfo { get; set; }

        public override string ToString()
        {
            // A null DisplayName shows as an empty string, so anything that lists these objects
            // through ToString never receives null.
            return DisplayName ?? "";
        }
    }

    [Serializable]
    public class AcqMethodRefChrom
    {   
        public string Id { get; set; }
        public UInt64 Timestamp { get; set; }
        public int Version { get; set; }
    }
}
