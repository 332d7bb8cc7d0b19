/*
 * Holds the profile carried over from the previous day and an ordered list of periods that can
 * only grow by insertion. Clone is shallow: MemberwiseClone copies the reference to _periods, so a
 * clone and its source share one list and the same PeriodModel objects.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    /// <summary>
    /// Represents a day program for a LH expanded with whether it was the day before.
    /// </summary>
    public class DayProgramModel : ICloneable
    {
        private readonly List<PeriodModel> _periods;

        private int _profilePreviousDay;

        public DayProgramModel()
        {
            _periods = new List<PeriodModel>();
        }

        public int ProfilePreviousDay
        {
            get => _profilePreviousDay;
            set => _profilePreviousDay = value;
        }

        /// <summary>
        /// An index outside 0 to Count - 1 makes the List indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public PeriodModel this[int index] => _periods[index];

        /// <summary>
        /// Accepts indexes 0 to Count inclusive. Insert shifts later periods up instead of
        /// replacing one, so calling SetPeriod(0, a) and then SetPeriod(0, b) leaves b at 0 and a
        /// at 1.
        /// </summary>
        public void SetPeriod(int index, PeriodModel period)
        {
            if (index < 0 || index > _periods.Count)
            {
                throw new ArgumentException("Can't set an internal period, only first and last are accessible");
            }

            _periods.Insert(index, period);
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
