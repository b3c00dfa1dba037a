/*
 * Packs two peak lists, reference and new, together with their run times, as input for matching
 * peaks, and renders them as text. PeakMatchResult pairs the index of a reference peak with the
 * index of a new peak.
 */
using System;
using System.Collections.Generic;
using Agilent.MassSpectrometry.GCMS.Framework;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class PeakListInputDataClass
    {
        public ICollection<Peak> referencePeaks { get; set; }
        public ICollection<Peak> newPeaks { get; set; }
        public double referenceRunTime { get; set; }
        public double newRunTime { get; set; }

        /// <summary>
        /// Each list becomes its peaks' ToPeakIdListString texts joined by commas, such as "a,b,c"
        /// for three peaks. An empty list leaves its string null, which String.Format writes as
        /// empty text. Both collections must be non-null, or the foreach throws.
        /// </summary>
        public override string ToString()
        {
            string referencePeaksString = null;
            string newPeaksString = null;

            foreach (Peak peak in referencePeaks)
            {
                string peakStr = peak.ToPeakIdListString();
                if (referencePeaksString == null)
                {
                    referencePeaksString = peakStr;
                }
                else
                {
                    referencePeaksString = referencePeaksString + "," + peakStr; 
                }
            }

            foreach (Peak peak in newPeaks)
            {
                string peakStr = peak.ToPeakIdListString();
                if (newPeaksString == null)
                {
                    newPeaksString = peakStr;
                }
                else
                {
                    newPeaksString = newPeaksString + "," + peakStr;
                }
            }

            return String.Format(Agilent.MassSpectrometry.GCMS.Framework.u18N.PE_FMT_PeakListInputDataClassFmt, referencePeaksString, newPeaksString, referenceRunTime, newRunTime);
        }
    }

    public class PeakMatchResult 
    {
        public int refPeakIndex { get; set; }
        public int newPeakIndex { get; set; }

        public PeakMatchResult(int r, int n)
        {
            refPeakIndex = r;
            newPeakIndex = n;
        }
    }
}
