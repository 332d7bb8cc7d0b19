/*
 * Extends ValueInfo with a timestamp and a TimeChangeOnly flag. LoggedDataEnumerator builds
 * instances through the three-argument constructor, which leaves the flag false.
 */
using System;

namespace Ixnemex.Best.Common.Datalog
{
    public class TemporalValueInfo : ValueInfo
    {
        private readonly DateTime mTime;

        private readonly bool mTimeChangeOnly;

        public TemporalValueInfo(string id, object value, DateTime dateTime) : base(id, value)
        {
            mTime = dateTime;
            mTimeChangeOnly = false;
        }

        /// <summary>
        /// Chains to the three-argument constructor, which sets the flag false, and then overwrites
        /// the flag with timeChange.
        /// </summary>
        public TemporalValueInfo(string id, object value, DateTime dateTime, bool timeChange) : this(id, value, dateTime)
        {
            mTimeChangeOnly = timeChange;
        }

        public DateTime Time
        {
            get
            {
                return mTime;
            }
        }

        public bool TimeChangeOnly
        {
            get
            {
                return mTimeChangeOnly;
            }
        }
    }
}
