namespace Ixnemex.Graph.GraphDefinition
{
	using Ixnemex.Graph.Model;
	using System.Collections.Generic;

	/// <summary>
	/// Interface for graph definitions consumable by the GraphController
	/// </summary>
	public interface IGraphDefinition
	{
		/// <summary>
		/// Read-only list, so consumers cannot change the definition's elements.
		/// </summary>
		IReadOnlyList<GraphElement> GraphElements { get; }

		IReadOnlyList<GraphType> GraphTypes { get; }
	}
}
