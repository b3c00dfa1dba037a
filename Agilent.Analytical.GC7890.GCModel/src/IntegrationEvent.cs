/*
 * Models one timed integration event entirely as strings for display and editing: a code, a time,
 * a value and the text shown for that value. The setters validate their input and throw
 * ArgumentException on a bad time. They also throw on a bad value for the slope sensitivity, area
 * reject and height reject events. The DisplayValue setter reads Event and Value, so both must be
 * assigned before it.
 */
using System;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class IntegrationEvent
    {
        /// <summary>
        /// Codes are kept as strings and compared with == against Event, so a code matches only
        /// when its text is identical; "13" and "13.0" are different codes.
        /// </summary>
        public const string IntegrationOn_Event = "-6";
        public const string IntegrationOff_Event = "6";
        public const string NegativePeakOn_Event = "9";
        public const string NegativePeakOff_Event = "-9";
        public const string AreaReject_Event = "13";
        public const string HeightReject_Event = "32";
        public const string SlopeSensitivity_Event = "12";

        private string m_time;
        private string m_event;
        private string m_displayValue;

        /// <summary>
        /// The assignment order matters. Event and Value are set before DisplayValue, because its
        /// setter chooses its rule by Event and, for other codes, copies Value.
        /// </summary>
        public IntegrationEvent(string displayname, string myevent, string time, string value, string displayvalue)
        {
            this.DisplayName = displayname;
            this.Event = myevent;
            this.Time = time;
            this.Value = value;
            this.DisplayValue = displayvalue;
        }
        public IntegrationEvent() { }
        public string Event
        {
            get { return m_event; }
            set { m_event = value; }
        }

        public string DisplayName { get; set; }
        public string Value { get; set; }
        public string Time
        {
            get { return m_time; }
            set
            {
                // A null or empty time is refused before parsing. Non-numeric text makes
                // double.Parse throw FormatException, and parsing follows the current culture. For
                // example, "12.5" is accepted, while "1000" fails the range check.
                if (value == "" || value == null)
                {
                    throw new System.ArgumentException("The value must be between 0 and 999.99");
                }

                double val = double.Parse(value);
                m_time = value;
                if (val < 0 || val > 999.99)
                {
                    throw new System.ArgumentException("The value must be between 0 and 999.99");
                }
            }
        }

        public string DisplayValue
        {
            get { return m_displayValue; }
            set
            {
                // Only the slope sensitivity, area reject and height reject codes take a typed
                // value. For example, "500" on event "13" sets both DisplayValue and Value to
                // "500", while "-1" or non-numeric text throws. For any other code the given value
                // is ignored and DisplayValue mirrors the current Value.
                if ((Event == IntegrationEvent.SlopeSensitivity_Event) ||
                    (Event == IntegrationEvent.AreaReject_Event) ||
                    (Event == IntegrationEvent.HeightReject_Event))
                {
                    if ((double.TryParse(value, out Double val) == false) || (val < 0) || (val > 999999999.99))
                    {
                        throw new System.ArgumentException("The value must be between 0 and 999999999.99");
                    }

                    m_displayValue = this.Value = value;
                }
                else
                {
                    m_displayValue = this.Value;
                } 
            }
        }

        public bool IsSelected { get; set; }

    }
}
