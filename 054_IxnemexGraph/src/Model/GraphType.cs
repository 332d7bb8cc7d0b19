/*
 * Immutable axis setup combining a location, an optional-bounds range and a scale, all set once in
 * the constructor.
 */
using Ixnemex.DataProvider.Model;

namespace Ixnemex.Graph.Model
{
    public class GraphType
    {
        private readonly Location _location;
        private readonly AxisRange _axisRange;
        private readonly AxisScale _axisScale;

        /// <summary>
        /// AxisRange is a struct, so the range is copied in.
        /// </summary>
        public GraphType(Location location, AxisRange axisRange, AxisScale axisScale)
        {
            _location = location;
            _axisRange = axisRange;
            _axisScale = axisScale;
        }

        public Location Location => _location;

        public AxisRange AxisRange => _axisRange;

        public AxisScale AxisScale => _axisScale;
    }
}
