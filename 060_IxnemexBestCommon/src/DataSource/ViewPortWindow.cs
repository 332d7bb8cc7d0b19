/*
 * Describes an immutable view port time range in one of four states: None, Full, Fixed with a
 * start and end, or Flow with only a duration. Each static factory fills just the nullable fields
 * its state uses and leaves the rest empty. With derives a new window of the same state from
 * optional overrides. Equality, hashing and the operators compare the state plus every field.
 * ViewPortWindowMessage bundles a window with separate start and end times and an IDatalog source.
 */
using System;
using System.Diagnostics;
using Ixnemex.Best.Common.Datalog;

namespace Ixnemex.Best.Common.DataSource
{
    [DebuggerDisplay("{State}: {_fixedStart} - {_fixedEnd} ({_flowDuration})")]
    public struct ViewPortWindow : IEquatable<ViewPortWindow>
    {
        private readonly ViewPortWindowState _state;
        /// <summary>
        /// Which of these three nullable fields carry a value depends on the state: Fixed sets
        /// start and end, Flow sets the duration, and None and Full set none.
        /// </summary>
        private readonly DateTime? _fixedStart;
        private readonly DateTime? _fixedEnd;
        private readonly TimeSpan? _flowDuration;

        private ViewPortWindow(ViewPortWindowState state, DateTime? fixedStart, DateTime? fixedEnd, TimeSpan? _flowDuration)
        {
            _state = state;
            _fixedStart = fixedStart;
            _fixedEnd = fixedEnd;
            this._flowDuration = _flowDuration;
        }

        public ViewPortWindowState State => _state;
        /// <summary>
        /// These accessors throw InvalidOperationException when the field is empty for the current
        /// state, for example FixedStart on a Flow window.
        /// </summary>
        public DateTime FixedStart => _fixedStart.Value;
        public DateTime FixedEnd => _fixedEnd.Value;
        public TimeSpan FlowDuration => _flowDuration.Value;


        /// <summary>
        /// Change one or more of the parameters of this ViewPortWindow, resulting in a brand new ViewPortWindow.
        /// 
        /// If State is Fixed, all parameters are used to set the time Window.
        /// If State is Flow, only FlowDuration is used to set the range.
        /// Otherwise parameters are ignored.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="duration"></param>
        /// <returns></returns>
        public ViewPortWindow With(DateTime? start = default(DateTime?), DateTime? end = default(DateTime?),
            TimeSpan? duration = default(TimeSpan?))
        {
            // Each missing argument falls back to the current value, so Fixed(10:00,
            // 11:00).With(end: 12:00) yields Fixed(10:00, 12:00), and a start or end passed to a
            // Flow window is dropped.
            switch (_state)
            {
                case ViewPortWindowState.Fixed:
                    return Fixed(start ?? FixedStart, end ?? FixedEnd);
                case ViewPortWindowState.Flow:
                    return Flow(duration ?? FlowDuration);
                default:
                    return this;
            }
        }

        public bool Equals(ViewPortWindow other)
        {
            if (_state != other._state) return false;
            if (_fixedStart.HasValue != other._fixedStart.HasValue) return false;
            // Two nullable fields match when both are empty or both hold equal values, so any two
            // None windows are equal.
            if (_fixedStart.HasValue && _fixedStart.Value != other._fixedStart.Value) return false;
            if (_fixedEnd.HasValue != other._fixedEnd.HasValue) return false;
            if (_fixedEnd.HasValue && _fixedEnd.Value != other._fixedEnd.Value) return false;
            if (_flowDuration.HasValue != other._flowDuration.HasValue) return false;
            if (!_flowDuration.HasValue) return true;
            if (_flowDuration.Value != other._flowDuration.Value) return false;
            return true;
        }


        public override int GetHashCode()
        {
            // An empty nullable field hashes to 0, so for None or Full windows only the state
            // contributes to the result.
            return _state.GetHashCode() ^ _fixedStart.GetHashCode() ^ _fixedEnd.GetHashCode() ^
                   _flowDuration.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is ViewPortWindow)) return false;
            return Equals((ViewPortWindow) obj);
        }

        public static ViewPortWindow None()
        {
            return new ViewPortWindow(ViewPortWindowState.None, default(DateTime?), default(DateTime?),
                default(TimeSpan?));
        }

        public static ViewPortWindow Fixed(DateTime start, DateTime end)
        {
            return new ViewPortWindow(ViewPortWindowState.Fixed, start, end, default(TimeSpan?));
        }

        public static ViewPortWindow Flow(TimeSpan duration)
        {
            return new ViewPortWindow(ViewPortWindowState.Flow, default(DateTime?), default(DateTime?), duration);
        }

        public static ViewPortWindow Full()
        {
            return
                new ViewPortWindow(ViewPortWindowState.Full, default(DateTime?), default(DateTime?), default(TimeSpan?));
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

    public class ViewPortWindowMessage
    {
        /// <summary>
        /// The setters are internal, so only code in this assembly fills the message; WindowStart
        /// and WindowEnd are plain DateTime values kept apart from the window's own nullable
        /// fields.
        /// </summary>
        public DateTime WindowStart { get; internal set; }
        public DateTime WindowEnd { get; internal set; }
        public ViewPortWindow Window { get; internal set; }
        public IDatalog Source { get; internal set; }
    }
}
