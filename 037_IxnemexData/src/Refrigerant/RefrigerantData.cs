/*
 * Holds one named data set: offset, scale, min, max and a list of float coefficients, all fixed at
 * construction. Instances compare by value, and hashing uses only the name, so equal instances
 * always hash alike.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Ixnemex.Data.Refrigerant
{
    public class RefrigerantData : IEquatable<RefrigerantData>
    {
        private readonly string nameField;
        private readonly float offset;
        private readonly float scale;
        private readonly float min;
        private readonly float max;
        private readonly ImmutableArray<float> coefficients;

        public RefrigerantData(string name, float offset, float scale, float min, float max,
            IEnumerable<float> coefficients)
        {
            // Null is rejected with NullReferenceException rather than ArgumentNullException.
            this.nameField = name ?? throw new NullReferenceException(nameof(name));
            this.offset = offset;
            this.scale = scale;
            this.min = min;
            this.max = max;

            // The sequence is copied into an immutable array, so later changes to the caller's
            // collection do not reach this object.
            this.coefficients = (coefficients ?? throw new NullReferenceException(nameof(Coefficients)))
                .ToImmutableArray();
        }

        public string Name => this.nameField;

        public float Offset => this.offset;

        public float Scale => this.scale;

        public float Min => this.min;

        public float Max => this.max;

        public ImmutableArray<float> Coefficients => this.coefficients;

        /// <summary>
        /// Order is the coefficient count, so three coefficients give an order of 3.
        /// </summary>
        public int Order => Coefficients.Length;

        public bool Equals(RefrigerantData other)
        {
            // Floats are compared exactly. The length check is needed because Zip stops at the
            // shorter list, so without it {1, 2} would equal {1, 2, 3}.
            return !(other is null)
                && Name == other.Name
                && Offset == other.Offset
                && Scale == other.Scale
                && Min == other.Min
                && Max == other.Max
                && Coefficients.Length == other.Coefficients.Length
                && Coefficients.Zip(other.Coefficients, (c, c1) => c == c1).All(c => c);
        }

        public override bool Equals(object obj)
        {
            // Here obj is typed object, so this is a reference check and not the overloaded
            // operator.
            if (this == obj)
            {
                return true;
            }

            if (!(obj is RefrigerantData))
            {
                return false;
            }

            return Equals((RefrigerantData)obj);
        }

        public override int GetHashCode() => this.nameField.GetHashCode();

        /// <summary>
        /// If lhs is null, the result is true only when rhs is also null.
        /// </summary>
        public static bool operator ==(RefrigerantData lhs, RefrigerantData rhs) => lhs?.Equals(rhs) ?? rhs is null;

        public static bool operator !=(RefrigerantData lhs, RefrigerantData rhs) => !(lhs == rhs);
    }
}
