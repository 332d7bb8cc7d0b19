using Ixnemex.LFC100.Graph;
using Ixnemex.ProductSupport.Model.Widget;

namespace Ixnemex.ProductSupport.Lfc100.Graphs
{
    /// <summary>
    /// The operational behaviour graph of the product's graph page, with the axes and elements of
    /// the LFC100 graph definition.
    /// </summary>
    public class LFC100OperationalBehaviorGraphWidget : OperationalBehaviorGraphWidget
    {
        public LFC100OperationalBehaviorGraphWidget()
        {
            var graph = new OperationalBehaviorGraph();
            _graphTypes.AddRange(graph.GraphTypes);
            _graphElements.AddRange(graph.GraphElements);
        }
    }
}
