/*
 * Immutable value marking where the cursor sits: no position, the newest data, or one fixed time.
 * Only the Fixed state holds a time, and equality compares state first, then that time.
 */
using System;

namespace Ixnemex.Datalog.DataSource
{
    public struct ViewPortTimeMarker : IEquatable<ViewPortTimeMarker>
    {
        private readonly DateTime? _fixedTime;
        private readonly ViewPortTimeMarkerState _state;

        private ViewPortTimeMarker(ViewPortTimeMarkerState state, DateTime? fixedTime)
        {
            _fixedTime = fixedTime;
            _state = state;
        }

        public ViewPortTimeMarkerState State => _state;

        /// <summary>
        /// Reading this on a None or Latest marker throws InvalidOperationException, because the
        /// nullable holds no value.
        /// </summary>
        public DateTime FixedTime => _fixedTime.Value;

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj is ViewPortTimeMarker marker)
                return Equals(marker);
            return false;
        }

        public override int GetHashCode()
        {
            // None and Latest have no time, so their hash is just the state's integer. A Fixed
            // marker mixes the time's hash times 397 with the state.
            return ((_fixedTime?.GetHashCode() ?? 0) * 397) ^ (int) State;
        }

        /// <summary>
        /// None and Latest differ only by state. Two Fixed markers are equal only when their
        /// DateTime values are equal, and DateTime equality compares ticks only.
        /// </summary>
        public bool Equals(ViewPortTimeMarker other)
        {
            if (State != other.State)
                return false;
            var fixedTime = _fixedTime;
            var fixedTime2 = other._fixedTime;
            if (fixedTime.HasValue != fixedTime2.HasValue)
                return false;
            if (!fixedTime.HasValue)
                return true;
            return fixedTime.GetValueOrDefault() == fixedTime2.GetValueOrDefault();
        }

        public static bool operator ==(ViewPortTimeMarker a, ViewPortTimeMarker b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(ViewPortTimeMarker a, ViewPortTimeMarker b)
        {
            return a.Equals(b) == false;
        }

        public static ViewPortTimeMarker None()
        {
            return new ViewPortTimeMarker(ViewPortTimeMarkerState.None, null);
        }

        public static ViewPortTimeMarker Fixed(DateTime fixedTime)
        {
            return new ViewPortTimeMarker(ViewPortTimeMarkerState.FixedTime, fixedTime);
        }

        public static ViewPortTimeMarker Latest()
        {
            return new ViewPortTimeMarker(ViewPortTimeMarkerState.LatestTime, null);
        }
    }
}
