/*
 * Pairs one integration parameter set with its list of timed integration events.
 */
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class IntegParameters
    {
        public IntegrationParameters Params { get; set; }
        public ICollection<IntegrationEvent> TimedEvents { get; set; }
    }
}
