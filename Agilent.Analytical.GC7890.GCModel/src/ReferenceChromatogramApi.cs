/*
 * Defines the shapes of reference chromatogram data from the web service. Response envelopes hold
 * one or several PeakEvalRefChrom entries, and there are request options and a change log.
 * PeakEvalRefChrom describes one chromatogram, lists its versions as RefChromVersionInfo, and
 * builds a display name from its detector location. Several properties compute display text in
 * their getters and ignore assignments, so reading them back does not return what was set.
 */
using System;
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    [Serializable]
    public class RefChromInfoResponse
    {
        public PeakEvalRefChrom data; // Note: Do not use this directly - Read only for Json serialization
    }

    public class RefChromResponse
    {
        public PeakEvalRefChrom[] data; // Note: Do not use this directly - Read only for Json serialization
    }

    /// <summary>
    /// Options for a request: an integer start, a flag for a wrapped response, and a list of
    /// decoration strings.
    /// </summary>
    public class ResponseOptions
    {
        public int start { get; set; }
        public bool wrappedresponse { get; set; }
        public string[] decorations;
    }

    public class PeakEvalRefChromWSDL
    {
        public string Id { get; set; }
        public Int64 Timestamp { get; set; } // javascript messages that we might get operate with numbers so we convert it to Int64 
        public string Name { get; set; }
        public int DetectorType { get; set; }
        public string LatestVersion { get; set; }
    }

    public class PeakEvalRefChrom
    {
        public PeakEvalRefChrom() { }

        /// <summary>
        /// The argument order differs from the property order. cLatestVersion is the only int,
        /// cTimestamp is kept as text, and cdetType fills Detector. Location stays 0, so
        /// NameWithDetector returns Name alone until Location is set.
        /// </summary>
        public PeakEvalRefChrom(string cId, string cName, int cLatestVersion, string cTimestamp, string cdetType)
        {
            Id = cId;
            Name = cName;
            LatestVersion = cLatestVersion;
            Timestamp = cTimestamp;
            Detector = cdetType;
        }
        
        public int DataPoints { get; set; }
        public string Id { get; set; }
        public string Timestamp {get; set; }
        public string Name { get; set; }
        public string NameWithDetector
        {
            get
            {
                // Location picks the suffix: 1 is front, 2 is back, and 3 and 4 are the two
                // auxiliary detectors, each as localized text in parentheses. For example,
                // Location 2 gives Name plus " (" plus the back detector text plus ")". Any other
                // value, 0 included, returns Name unchanged.
                if (Location == 1)
                {
                    return Name + " (" + Agilent.MassSpectrometry.GCMS.Framework.u18N.FRONT_DETECTOR + ")";
                }
                else if (Location == 2)
                {
                    return Name + " (" + Agilent.MassSpectrometry.GCMS.Framework.u18N.BACK_DETECTOR + ")";
                }
                else if (Location == 3)
                {
                    return Name + " (" + Agilent.MassSpectrometry.GCMS.Framework.u18N.AUX_DETECTOR_1 + ")";
                }
                else if (Location == 4)
                {
                    return Name + " (" + Agilent.MassSpectrometry.GCMS.Framework.u18N.AUX_DETECTOR_2 + ")";
                }
                return Name;
            }
            set { /* Do Nothing */ }
        }
        public string Detector { get; set; }
        public string InjectionSource { get; set; }
        public double InjectionVolume { get; set; }
        public int LatestVersion { get; set; }
        public int Location { get; set; }
        public int Rate { get; set; }        
        public int SignalIndex { get; set; }
        public string SignalUnit { get; set; }
        public UInt64 Timestamp_EPOC { get; set; }
        public ICollection<RefChromVersionInfo> Versions { get; set; }
    }

    public class RefChromVersionInfo
    {
        public string Comment { get; set; }
        public string SigFileName { get; set; }
        public int Version_number { get; set; }
        public string Timestamp { get; set; }
        public UInt64 Timestamp_EPOC { get; set; }
        public string subDirectory { get; set; }

        public string DisplayVersionString 
        {
            // Joins the version number and Timestamp with a space, so version 3 with Timestamp T
            // gives "3 T". The setter discards its value.
            get { return Version_number.ToString() + " " + Timestamp; } 
            set { }
        }
    }

    /// <summary>
    /// VersionName gives the same text as DisplayVersionString under another name.
    /// </summary>
    public class DisplayVersion : RefChromVersionInfo
    {
        public string VersionName { get { return Version_number.ToString() + " " + Timestamp; } set { } }
    }

    public class RefChromLog
    {
        public RefChromLogEntries data; // Note: Do not use this directly - Read only for Json serialization
    }

    public class RefChromLogEntries
    {
        public RefChromLogEntry[] LogEntries;
    }

    public class RefChromLogEntry
    {
        public string Timestamp 
        { 
            // m_timestamp holds a number as text. The getter converts it with Convert.ToUInt64,
            // passes it to Utility.ConvertMsecToDateTime, and formats the result with quoted
            // separators so the culture cannot change them. A null stored string converts to 0,
            // and non-numeric text throws FormatException.
            get { return Utility.ConvertMsecToDateTime(Convert.ToUInt64(m_timestamp)).ToString("yyyy'-'MM'-'dd' 'HH':'mm':'ss"); } 
            set { m_timestamp = value; } 
        }
        private string m_timestamp;
        public string Comment { get; set; }
        public string LogEntry { get; set; }
        public int VersionId { get; set; }
    }
}
