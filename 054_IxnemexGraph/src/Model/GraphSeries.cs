/*
 * Extends GraphElement with a series line type and unit, plus GraphBalk, a series adding an
 * altitude; all fields are read-only.
 */
namespace Ixnemex.Graph.Model
{
    public partial class GraphSeries : GraphElement
    {
        private readonly LineType _lineType;
        private readonly UnitType _graphUnit;

        public LineType LineType => _lineType;

        public UnitType GraphUnit => _graphUnit;
    }

    public partial class GraphBalk : GraphSeries
    {
        private readonly double _altitude;

        public double Altitude => _altitude;
    }
}
