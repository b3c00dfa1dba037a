/*
 * Carries an acquisition method's timed integration events as a collection. Each event is an
 * integer code at a time, with a double and a bool value.
 */
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class AcqMethodIntegrationTimedEventColl
    {
        public ICollection<AcqMethodIntegrationTimedEvent> TimedEventsArray;
    }

    public class AcqMethodIntegrationTimedEvent
    {
        public int Event { get; set; }
        public double Time { get; set; }
        public double ValDouble { get; set; }
        public bool ValBool { get; set; }
    }
}
