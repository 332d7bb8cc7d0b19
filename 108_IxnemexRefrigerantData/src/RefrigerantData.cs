/*
 * Holds one named, immutable set of float parameters plus a coefficient list, and gives it value
 * equality. Two instances are equal when the name, the four scalar fields and every coefficient
 * match in order. The hash uses only the name, which stays consistent because equal instances
 * always share a name.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Collections.Generic;

namespace Ixnemex.Refrigerant.Data
{
    public class RefrigerantData : IEquatable<RefrigerantData>
    {
        public string Name { get; }
        public float Offset { get; }
        public float Scale { get; }
        public float Min { get; }
        public float Max { get; }
        public ImmutableArray<float> Coefficients { get; }
        public int Order => Coefficients.Length;

        public RefrigerantData(string name, float offset, float scale,
            float min, float max, IEnumerable<float> coefficients)
        {
            // Name must be non-null because GetHashCode calls Name.GetHashCode with no null check.
            Name = name ?? throw new NullReferenceException(nameof(name));
            Offset = offset;
            Scale = scale;
            Min = min;
            Max = max;
            // The caller's sequence is turned into an immutable array, so Coefficients and Order
            // stay fixed for the life of the instance.
            Coefficients = coefficients?.ToImmutableArray() ??
                throw new NullReferenceException(nameof(coefficients));
        }

        public bool Equals(RefrigerantData other)
        {
            // The Order check must pass before Zip runs, because Zip stops at the shorter
            // sequence; without it, coefficients {1, 2} and {1, 2, 3} would compare equal.
            return !(other is null) &&
                Name == other.Name &&
                Offset == other.Offset &&
                Scale == other.Scale &&
                Min == other.Min &&
                Max == other.Max &&
                Order == other.Order && Coefficients
                    .Zip(other.Coefficients, (a, b) => a == b)
                    .All(a => a);
        }

        public override bool Equals(object obj) => ReferenceEquals(this, obj) ||
                (obj is RefrigerantData && Equals((RefrigerantData)obj));

        public override int GetHashCode() => Name.GetHashCode();

        public static bool operator==(RefrigerantData lhs, RefrigerantData rhs)
        {
            // A null left side is handled here: two nulls are equal, and null against an instance
            // is not.
            return lhs is null ? rhs is null : lhs.Equals(rhs);
        }
        public static bool operator!=(RefrigerantData lhs, RefrigerantData rhs) =>
            !(lhs == rhs);
    }
}
