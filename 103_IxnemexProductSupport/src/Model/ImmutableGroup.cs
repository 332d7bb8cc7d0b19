/*
 * Holds a named group of items with an optional help text id and a default mode, copying the items
 * into an immutable list.
 */
namespace Ixnemex.ProductSupport.Model {
	public class ImmutableGroup<T> {
		public ImmutableGroup( string name, string helpTextId, ImmutableGroup.Mode mode, System.Collections.Generic.IEnumerable<T> items) {
			Name = name;
			// A null help text id becomes empty, so HasHelpText is false either way.
			HelpTextId = helpTextId ?? string.Empty;
			DefaultMode = mode;
			Items = System.Collections.Immutable.ImmutableList.ToImmutableList(items);
		}
		public string Name { get; }
		public bool HasHelpText => !string.IsNullOrEmpty(HelpTextId);
		public string HelpTextId { get; }
		public ImmutableGroup.Mode DefaultMode { get; }
		public System.Collections.Immutable.IImmutableList<T> Items { get; }
	}
}
