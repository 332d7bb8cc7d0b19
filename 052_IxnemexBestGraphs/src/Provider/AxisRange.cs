using System;

namespace Ixnemex.Best.Graphs.Provider {
    /// <summary>
    /// Contains information about the  minimum and maximum values of a data set for a specified axis.
    /// </summary>
    public struct AxisRange : IEquatable<AxisRange> {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxisRange"/> struct.
        /// </summary>
        /// <param name="min">The minimum data value for the axis.</param><param name="max">The maximum data value for the axis.</param>
        public AxisRange(double min, double max) {
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Gets the minimum data value for the axis.
        /// </summary>
        /// <returns>
        /// The minimum data value for the axis.
        /// </returns>
        public double Min { get; }

        /// <summary>
        /// Gets the maximum data value for the axis.
        /// </summary>
        /// <returns>
        /// The maximum data value for the axis.
        /// </returns>
        public double Max { get; }

        /// <summary>
        /// Exact double comparison: NaN never equals itself, so a range with a NaN bound is never
        /// equal to a copy of itself.
        /// </summary>
        public bool Equals(AxisRange other) {
            return Min == other.Min && Max == other.Max;
        }

        public override bool Equals(object obj) {
            // Boxed AxisRange values match; any other type or null gives false.
            AxisRange? axisRange = obj as AxisRange?;
            return axisRange != null && axisRange.Value.Equals(this);
        }

        public override int GetHashCode() {
            // Multiplying by 397 before the XOR keeps swapped bounds apart, so (1, 2) and (2, 1)
            // usually hash differently.
            return Min.GetHashCode() * 397 ^ Max.GetHashCode();
        }

        /// <summary>
        /// Default(AxisRange) is (0, 0), so two unset ranges compare equal.
        /// </summary>
        public static bool operator ==(AxisRange a, AxisRange b) {
            return a.Equals(b);
        }

        public static bool operator !=(AxisRange a, AxisRange b) {
            return !a.Equals(b);
        }
    }
}
