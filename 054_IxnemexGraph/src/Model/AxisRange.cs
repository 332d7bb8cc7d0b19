/*
 * Immutable pair of nullable axis bounds; neither is required, and min is never checked against
 * max.
 */
namespace Ixnemex.Graph.Model
{
    public struct AxisRange
    {
        private readonly double? _min;
        private readonly double? _max;

        public AxisRange(double? min, double? max)
        {
            _min = min;
            _max = max;
        }

        public double? Min => _min;

        public double? Max => _max;
    }
}
