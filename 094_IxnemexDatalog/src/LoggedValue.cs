/*
 * Holds one timestamped channel sample: its time, a value of any type, and an optional position,
 * value type, extra data and tick. Equality and hashing look only at Time and Value, so samples
 * that differ only in the other fields compare equal.
 */
using System;

namespace Ixnemex.Datalog
{
    [System.Diagnostics.DebuggerDisplay("{Time}, {Value}")]
    public struct LoggedValue : IEquatable<LoggedValue>
    {
        public readonly DateTime Time;
        public readonly object Value;
        public readonly long? Position;
        public readonly LoggedValueType LoggedValueType;
        public readonly AdditionalData AdditionalData;
        public readonly long Tick;

        /// <summary>
        /// Default instance: default DateTime and null Value.
        /// </summary>
        public static readonly LoggedValue None;

        public LoggedValue(DateTime time, object value, LoggedValueType type = LoggedValueType.NA, AdditionalData additionalData = null, long tick = 0)
        {
            Time = time;
            Value = value;
            Position = null;
            LoggedValueType = type;
            AdditionalData = additionalData;
            Tick = tick;
        }

        public LoggedValue(DateTime time, object value, long position, LoggedValueType type = LoggedValueType.NA, AdditionalData additionalData = null, long tick = 0)
        {
            Time = time;
            Value = value;
            Position = position;
            LoggedValueType = type;
            AdditionalData = additionalData;
            Tick = tick;
        }

        /// <summary>
        /// Returns a copy whose Tick is the given value, not a sum, keeping Position when one is
        /// set.
        /// </summary>
        public LoggedValue AddTicks(long tick)
        {
            if (Position.HasValue)
                return new LoggedValue(Time, Value, Position.Value, LoggedValueType, AdditionalData, tick);

            return new LoggedValue(Time, Value, LoggedValueType, AdditionalData, tick);
        }

        public bool Equals(LoggedValue other)
        {
            // Reference equality covers two null values; otherwise Equals compares boxed contents,
            // so two separately boxed 1.0 doubles are equal even though they are different
            // references.
            return Time == other.Time && (Value == other.Value || (Value?.Equals(other.Value) ?? false));
        }

        public static bool operator ==(LoggedValue lhs, LoggedValue rhs)
        {
            return lhs.Equals(rhs);
        }

        public static bool operator !=(LoggedValue lhs, LoggedValue rhs)
        {
            return !lhs.Equals(rhs);
        }

        public override int GetHashCode()
        {
            // Hashes the same two fields that Equals compares, so equal samples share a hash.
            return Time.GetHashCode() ^ (Value?.GetHashCode() ?? 0) ^ 1027423549;
        }

        public override bool Equals(object obj)
        {
            return (obj is LoggedValue) && Equals((LoggedValue)obj);
        }

    }
}
