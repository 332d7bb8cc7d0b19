using System.Collections;
using System.Collections.Generic;

namespace Ixnemex.IoC.Core
{
    /// <summary>
    /// Represents a widget that contains a collection of other widgets,
    /// allowing them to be treated as a single group.
    /// </summary>
    public class CompositeWidget : Widget, IEnumerable<Widget>
    {
        /// <summary>
        /// Holds the sequence exactly as passed in; it is never copied, so later changes to the
        /// source collection show through enumeration, and a lazy sequence is re-evaluated on each
        /// pass.
        /// </summary>
        private readonly IEnumerable<Widget> _widgets;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeWidget"/> class
        /// containing the specified widgets and metadata.
        /// </summary>
        /// <param name="widgets">The collection of widgets to group together.</param>
        /// <param name="id">Unique identifier for this composite widget.</param>
        /// <param name="name">Display name for the composite widget.</param>
        /// <param name="description">Description of the composite widget.</param>
        public CompositeWidget(IEnumerable<Widget> widgets, string id, string name, string description)
            : base(id, name, description)
        {
            // No null check here: a null collection is accepted and only fails when the composite
            // is first enumerated.
            _widgets = widgets;
        }

        /// <summary>
        /// Returns an enumerator that iterates through the child widgets.
        /// </summary>
        /// <returns>An enumerator of widgets contained in this composite.</returns>
        public IEnumerator<Widget> GetEnumerator()
        {
            // Both enumerators delegate to the same stored sequence, so generic and non-generic
            // iteration always see identical children in identical order.
            return _widgets.GetEnumerator();
        }

        /// <summary>
        /// Returns a non-generic enumerator that iterates through the child widgets.
        /// </summary>
        /// <returns>An enumerator of widgets contained in this composite.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _widgets.GetEnumerator();
        }
    }
}
