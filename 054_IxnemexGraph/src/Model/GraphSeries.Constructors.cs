using System.Drawing;

namespace Ixnemex.Graph.Model
{
    public partial class GraphSeries
    {
        /// <summary>
        /// A line of the parameter's values on the graph of graphType, in the unit graphUnit.
        /// </summary>
        public GraphSeries(string parameterId, LineType lineType, Color color, GraphType graphType, UnitType graphUnit, string textId, bool visible = true)
            : base(parameterId, color, graphType, textId, visible)
        {
            _lineType = lineType;
            _graphUnit = graphUnit;
        }
    }

    public partial class GraphBalk
    {
        /// <summary>
        /// A bar drawn at a fixed altitude while the parameter is set; it has no unit.
        /// </summary>
        public GraphBalk(string parameterId, LineType lineType, Color color, GraphType graphType, double altitude, string textId, bool visible = true)
            : base(parameterId, lineType, color, graphType, UnitType.None, textId, visible)
        {
            _altitude = altitude;
        }
    }
}
