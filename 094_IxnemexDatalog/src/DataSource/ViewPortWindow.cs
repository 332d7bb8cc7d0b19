/*
 * Immutable value for the viewport's window mode. None and Full carry no data, Fixed holds a start
 * and an end, and Flow holds a trailing duration. Factory methods set only the fields their mode
 * uses. Equality and hashing cover the state plus all three nullable fields, and With makes copies
 * with some fields changed.
 */
using System;
using System.Diagnostics;

namespace Ixnemex.Datalog.DataSource
{
    [DebuggerDisplay("{State}: {_fixedStart} - {_fixedEnd} ({_flowDuration})")]
    public struct ViewPortWindow : IEquatable<ViewPortWindow>
    {
        private readonly DateTime? _fixedStart;
        private readonly DateTime? _fixedEnd;
        private readonly TimeSpan? _flowDuration;
        private readonly ViewPortWindowState _state;

        private ViewPortWindow(ViewPortWindowState state, DateTime? fixedStart, DateTime? fixedEnd,
            TimeSpan? flowDuration)
        {
            _state = state;
            _fixedStart = fixedStart;
            _fixedEnd = fixedEnd;
            _flowDuration = flowDuration;
        }

        public ViewPortWindowState State => _state;

        /// <summary>
        /// FixedStart and FixedEnd throw InvalidOperationException outside Fixed mode, and
        /// FlowDuration throws outside Flow mode, because the unused fields are null.
        /// </summary>
        public DateTime FixedStart => _fixedStart.Value;

        public DateTime FixedEnd => _fixedEnd.Value;

        public TimeSpan FlowDuration => _flowDuration.Value;

        /// <summary>
        /// Arguments that do not fit the mode are ignored. For example, Fixed(10:00,
        /// 11:00).With(end: 12:00) gives Fixed(10:00, 12:00), and Flow(5 min).With(start: x) stays
        /// Flow(5 min). None and Full come back unchanged.
        /// </summary>
        public ViewPortWindow With(DateTime? start = null, DateTime? end = null, TimeSpan? duration = null)
        {
            switch (State)
            {
                case ViewPortWindowState.Fixed:
                    return Fixed(start ?? FixedStart, end ?? FixedEnd);
                case ViewPortWindowState.Flow:
                    return Flow(duration ?? FlowDuration);
            }

            return this;
        }

        /// <summary>
        /// Fields that are null on both sides count as equal, so two Full windows are equal and two
        /// Fixed windows are equal only when both endpoints match.
        /// </summary>
        public bool Equals(ViewPortWindow other)
        {
            if (State != other.State)
                return false;
            var fixedStart = _fixedStart;
            var fixedStart2 = other._fixedStart;
            if (fixedStart.HasValue != fixedStart2.HasValue)
                return false;
            if (fixedStart.HasValue && fixedStart.GetValueOrDefault() != fixedStart2.GetValueOrDefault())
                return false;
            fixedStart2 = _fixedEnd;
            fixedStart = other._fixedEnd;
            if (fixedStart2.HasValue != fixedStart.HasValue)
                return false;
            if (fixedStart2.HasValue && fixedStart2.GetValueOrDefault() != fixedStart.GetValueOrDefault())
                return false;
            var flowDuration = _flowDuration;
            var flowDuration2 = other._flowDuration;
            if (flowDuration.HasValue != flowDuration2.HasValue)
                return false;
            if (!flowDuration.HasValue)
                return true;
            return flowDuration.GetValueOrDefault() == flowDuration2.GetValueOrDefault();
        }

        public override int GetHashCode()
        {
            // A null nullable hashes to 0, so only the fields the mode sets add to the XOR, and
            // equal windows always get the same hash.
            return State.GetHashCode() ^ _fixedStart.GetHashCode() ^ _fixedEnd.GetHashCode() ^
                   _flowDuration.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is ViewPortWindow window)
                return Equals(window);
            return false;
        }

        public static ViewPortWindow None()
        {
            return new ViewPortWindow(ViewPortWindowState.None, null, null, null);
        }

        public static ViewPortWindow Fixed(DateTime start, DateTime end)
        {
            return new ViewPortWindow(ViewPortWindowState.Fixed, start, end, null);
        }

        public static ViewPortWindow Flow(TimeSpan duration)
        {
            return new ViewPortWindow(ViewPortWindowState.Flow, null, null, duration);
        }

        public static ViewPortWindow Full()
        {
            return new ViewPortWindow(ViewPortWindowState.Full, null, null, null);
        }

        public static bool operator ==(ViewPortWindow a, ViewPortWindow b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(ViewPortWindow a, ViewPortWindow b)
        {
            return !a.Equals(b);
        }
    }
}
