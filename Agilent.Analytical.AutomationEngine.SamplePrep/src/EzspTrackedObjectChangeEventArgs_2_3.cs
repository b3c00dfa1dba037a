/*
 * Extends the change event args with a 2.3 change type and the raw command text. The copying
 * constructor takes every base value from an existing record, so the base Change keeps whatever
 * that record held.
 */
using Agilent.Analytical.Als.InjectorProgramming;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
    public class EzspTrackedObjectChangeEventArgs_2_3 : EzspTrackedObjectChangeEventArgs
    {
        public EzspChangeType_2_3 ChangeType { get; set; }
        public string Command { get; set; }

        public EzspTrackedObjectChangeEventArgs_2_3() : base()
        {
            ChangeType = EzspChangeType_2_3.Unknown;
            Command = string.Empty;
        }

        public EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3 change, string command, EzspTrackedObjectChangeEventArgs e): 
           base(e.Change, e.Message, e.From, e.To, e.Uses, e.VolumeUsed, e.VolumeUnits, e.Role)
        {
            Command = command;
            ChangeType = change;
        }
    }
}
