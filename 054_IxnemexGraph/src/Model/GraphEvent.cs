/*
 * Extends GraphElement with a read-only event point and the GraphSeries the event targets.
 */
namespace Ixnemex.Graph.Model
{
    public partial class GraphEvent : GraphElement
    {
        private readonly EventPoint _eventPoint;
        private readonly GraphSeries _targetGraph;

        public EventPoint EventPoint => _eventPoint;
        public GraphSeries TargetGraph => _targetGraph;
    }
}
