/*
 * Value type holding a start and an end time, stored as given. The constructor does not check that
 * End follows Start, and default(DatalogWindow) has both set to DateTime.MinValue.
 */
using System;

namespace Ixnemex.Best.Common.Datalog
{
    public struct DatalogWindow
    {
        private readonly DateTime mStart;

        private readonly DateTime mEnd;

        public DatalogWindow(DateTime start, DateTime end)
        {
            mStart = start;
            mEnd = end;
        }

        public DateTime Start
        {
            get
            {
                return mStart;
            }
        }

        public DateTime End
        {
            get
            {
                return mEnd;
            }
        }
    }
}
