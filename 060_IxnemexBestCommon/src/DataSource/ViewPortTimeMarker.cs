/*
 * Represents a view port time marker as an immutable value that is either no marker, the latest
 * time or a specific fixed time. Instances come only from the three static factories. Equality,
 * hashing and the operators compare the state together with the optional time.
 */
using System;

namespace Ixnemex.Best.Common.DataSource
{
    public struct ViewPortTimeMarker : IEquatable<ViewPortTimeMarker>
    {
        private readonly ViewPortTimeMarkerState _state;
        /// <summary>
        /// Holds a value only for the FixedTime state; the None and Latest factories leave it
        /// empty.
        /// </summary>
        private readonly DateTime? _fixedTime;

        private ViewPortTimeMarker(ViewPortTimeMarkerState state, DateTime? fixedTime)
        {
            _fixedTime = fixedTime;
            _state = state;
        }

        public ViewPortTimeMarkerState State => _state;

        /// <summary>
        /// Reading this when no time is held, as for None or Latest, throws
        /// InvalidOperationException from Nullable.Value, so check State first.
        /// </summary>
        public DateTime FixedTime => _fixedTime.Value;

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is ViewPortTimeMarker marker)) return false;
            return Equals(marker);
        }

        public override int GetHashCode()
        {
            // With no time the hash is just the state's integer value; with a time, the time's
            // hash is multiplied by 397 before being combined with the state by XOR.
            return (_fixedTime.HasValue ? _fixedTime.Value.GetHashCode() * 397 : 0) ^ (int) _state;
        }

        public bool Equals(ViewPortTimeMarker other)
        {
            if (_state != other._state) return false;
            if (_fixedTime.HasValue != other._fixedTime.HasValue) return false;
            if (!_fixedTime.HasValue) return true;
            if (_fixedTime.Value != other._fixedTime.Value) return false;
            return true;
        }

        public static bool operator ==(ViewPortTimeMarker a, ViewPortTimeMarker b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(ViewPortTimeMarker a, ViewPortTimeMarker b)
        {
            return !(a == b);
        }

        public static ViewPortTimeMarker None()
        {
            return new ViewPortTimeMarker(ViewPortTimeMarkerState.None, default(DateTime?));
        }

        public static ViewPortTimeMarker Fixed(DateTime fixedTime)
        {
            return new ViewPortTimeMarker(ViewPortTimeMarkerState.FixedTime, fixedTime);
        }

        public static ViewPortTimeMarker Latest()
        {
            return new ViewPortTimeMarker(ViewPortTimeMarkerState.Latest, default(DateTime?));
        }
    }
}
