/*
 * Declares a contract that exposes read-only lists of graph elements and graph types.
 */
using System.Collections.Generic;
using Ixnemex.Graph.Model;

namespace Ixnemex.Graph.OperationalBehavior
{
    public interface IOperationalBehaviorGraph
    {
        IReadOnlyList<GraphElement> GraphElements { get; }
        IReadOnlyList<GraphType> GraphTypes { get; }
    }
}
