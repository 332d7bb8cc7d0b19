/*
 * Carries the details of one update: a time window given by a start, an end and a cursor, plus a
 * dictionary of updated values and a mode. All of these are set once in the constructor and
 * exposed through getters.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Best.Common.Datalog
{
    public class DatalogUpdateInfo
    {
        private readonly DateTime mWindowStart;

        private readonly DateTime mWindowEnd;

        private readonly DateTime mWindowCursor;

        private readonly IDictionary<string, object> mUpdatedValues;

        private readonly DatalogUpdateInfoMode mMode;

        public DatalogUpdateInfo(DateTime windowStart,
                                 DateTime windowEnd,
                                 DateTime windowCursor,
                                 IDictionary<string, object> updatedValues,
                                 DatalogUpdateInfoMode mode)
        {
            // Nothing here checks that windowStart, windowCursor and windowEnd are in order, or
            // that updatedValues is non-null; every argument is stored as given.
            mWindowStart = windowStart;
            mWindowEnd = windowEnd;
            mWindowCursor = windowCursor;
            // Keeps the caller's dictionary reference, so later changes to that dictionary show
            // through UpdatedValues; readonly fixes only the reference.
            mUpdatedValues = updatedValues;
            mMode = mode;
        }

        public DateTime WindowStart
        {
            get
            {
                return mWindowStart;
            }
        }

        public DateTime WindowEnd
        {
            get
            {
                return mWindowEnd;
            }
        }

        public DateTime WindowCursor
        {
            get
            {
                return mWindowCursor;
            }
        }

        public IDictionary<string, object> UpdatedValues
        {
            get
            {
                return mUpdatedValues;
            }
        }

        public DatalogUpdateInfoMode Mode
        {
            get
            {
                return mMode;
            }
        }
    }
}
