/*
 * Abstract base holding what graph elements share: parameter id, colour, graph type, text id and
 * visibility, all fixed at construction.
 */
using System.Drawing;

namespace Ixnemex.Graph.Model
{
    public abstract class GraphElement
    {
        private readonly string _parameterId;
        private readonly Color _color;
        private readonly GraphType _graphType;
        private readonly bool _visible;
        private readonly string _textId;

        /// <summary>
        /// Values are stored as given with no null checks, and visible defaults to true.
        /// </summary>
        public GraphElement(string parameterId, Color color, GraphType graphType, string textId, bool visible = true)
        {
            _parameterId = parameterId;
            _color = color;
            _graphType = graphType;
            _visible = visible;
            _textId = textId;
        }

        public string ParameterId => _parameterId;

        public Color Color => _color;

        public GraphType GraphType => _graphType;

        public bool Visible => _visible;
        public string TextId => _textId;
    }
}
