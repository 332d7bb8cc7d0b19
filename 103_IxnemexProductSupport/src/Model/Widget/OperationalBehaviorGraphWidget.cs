using System.Collections.Generic;
using Ixnemex.Graph.Model;
using Ixnemex.Graph.OperationalBehavior;

namespace Ixnemex.ProductSupport.Model.Widget {
	/// <summary>
	/// Graph widget that exposes its element and graph type lists as read-only views, while derived
	/// classes fill the protected lists directly.
	/// </summary>
	public class OperationalBehaviorGraphWidget : Widget, IOperationalBehaviorGraph {
		protected List<GraphElement> _graphElements = new List<GraphElement>();
		protected List<GraphType> _graphTypes = new List<GraphType>();
		public IReadOnlyList<GraphElement> GraphElements => _graphElements;
		public IReadOnlyList<GraphType> GraphTypes => _graphTypes;
		public Common.Localizer Localizer { get; }
	}
}
