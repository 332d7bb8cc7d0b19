/*
 * Chart data point that carries an extra nullable Value and counts that value in equality and
 * hashing, but only when it is a finite number.
 */
using Ixnemex.Best.Graphs.Extensions;
using SciChart.Charting.Model.ChartData;

namespace Ixnemex.Best.Graphs {
    public class DateRangeValDouble : XyDoubleValueObject {
        private double? _value;

        public double? Value { get => _value; set { _value = value; } }

        public override bool Equals(object obj) {
            // Both conditions must hold; if this Value is null, NaN or infinite, or obj is another
            // type, only the base comparison decides.
            if (Value.IsGraphable() && obj is DateRangeValDouble dateRangeVal) {
                return base.Equals(dateRangeVal) && Value == dateRangeVal.Value;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode() {
            // With a finite Value the hash is 17 plus the value's hash and ignores the base
            // fields; otherwise the base hash is used.
            if (Value.IsGraphable()) {
                var hashCode = 17;

                hashCode += Value.GetHashCode();

                return hashCode;
            }

            return base.GetHashCode();
        }
    }
}
