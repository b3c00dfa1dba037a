/*
 * Defines simple timed events, each an integer code with its time and value as strings, a list
 * type for them, and a pair linking an event code to the name shown for it.
 */
using System;
using System.Collections.Generic;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class TimedEventList : List<TimedEvent> { }

    public class TimedEvent
    {
        public TimedEvent(int myevent, String time, String value)
        {
            this.Event = myevent;
            this.Time = time;
            this.Value = value;
        }

        public int Event { get; set; }
        public String Value { get; set; }
        public String Time { get; set; }
    }

    public class TimedEventNameItem
    {        
        public string Event { get; set; }
        public string DisplayName { get; set; }        
    }
}
