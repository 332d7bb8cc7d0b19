using System.Collections.Immutable;

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// This widget is used for the Graph/Chart view
    /// </summary>
    public sealed class RxGraphWidget : RxDataWidget<IImmutableList<IWidget>>
    {
        /// <summary>
        /// Holds the widgets shown in the graph view.
        /// </summary>
        public RxGraphWidget(IImmutableList<IWidget> widgets)
            : base(widgets)
        {
        }
    }
}
