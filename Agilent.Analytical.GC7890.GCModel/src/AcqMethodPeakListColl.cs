/*
 * Wraps an acquisition method's peak list in a public collection of Peak objects.
 */
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class AcqMethodPeakListColl
    {
        public ICollection<Peak> PeakListArray;
    }
}
