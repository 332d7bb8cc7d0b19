using System.Drawing;

namespace Ixnemex.Graph.Model
{
    public partial class GraphEvent
    {
        /// <summary>
        /// An event of the parameter, drawn at eventPoint on targetGraph; graphType may be null
        /// (the event then takes its place from the target series).
        /// </summary>
        public GraphEvent(string parameterId, EventPoint eventPoint, Color color, GraphSeries targetGraph, string textId, GraphType graphType = null, bool visible = true)
            : base(parameterId, color, graphType, textId, visible)
        {
            _eventPoint = eventPoint;
            _targetGraph = targetGraph;
        }
    }
}
