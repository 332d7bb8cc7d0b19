using System.Collections.Generic;
using Ixnemex.Graph.Model;

namespace Ixnemex.Graph.GraphDefinition
{
    /// <summary>
    /// Class defining and offering Graph configurations to the Application
    /// </summary>
    public class GraphDefinition : IGraphDefinition
    {
        /// <summary>
        /// Subclasses fill these lists; callers only get the read-only views below, which reflect
        /// later additions because they wrap the same list instances.
        /// </summary>
        protected List<GraphElement> _graphElements = new List<GraphElement>();
        protected List<GraphType> _graphTypes = new List<GraphType>();

        /// <summary>
        /// Contains a read only list view of defined graph elements
        /// </summary>
        public IReadOnlyList<GraphElement> GraphElements => _graphElements;

        /// <summary>
        /// Contains a read only list view of defined graph types
        /// </summary>
        public IReadOnlyList<GraphType> GraphTypes => _graphTypes;
    }
}
