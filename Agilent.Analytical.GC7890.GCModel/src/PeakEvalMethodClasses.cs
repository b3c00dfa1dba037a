/*
 * Wraps the service's peak evaluation peak infos and its integration timed events, each in an
 * array field.
 */
namespace Agilent.Analytical.GC7890.GCModel
{
    public class PeakEvalMethodPeakListClass
    {
        public Agilent.Analytical.WS7890.Client.PeakEvaluationPeakInfo[] PeakListArray;
    }

    public class PeakEvalMethodTimedEventsClass
    {
        public Agilent.Analytical.WS7890.Client.PeakEvaluationIntegrationTimedEvents[] TimedEventsArray;
    }
}
