/*
 * Pairs a named value with a timestamp and with a flag, set through an optional fourth constructor
 * argument, that marks the entry as only a time change.
 */
using System;

namespace Ixnemex.Datalog
{
    public class TemporalNamedValue : NamedValue
    {
        readonly DateTime dateTime;
        readonly bool timeChange;

        public TemporalNamedValue(string id, Object value, DateTime dateTime)
            : base(id, value)
        {
            this.dateTime = dateTime;
            this.timeChange = false;
        }

        /// <summary>
        /// Chains to the three-argument constructor, which sets the flag to false, and then
        /// overwrites it.
        /// </summary>
        public TemporalNamedValue(string id, Object value, DateTime dateTime, bool timeChange)
            : this(id, value, dateTime)
        {
            this.timeChange = timeChange;
        }

        public DateTime Time { get { return dateTime; } }
        public bool TimeChangeOnly { get { return timeChange; } }
    }
}
