using System.Collections.Immutable;

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// This widget is used for the Overview view
    /// </summary>
    public sealed class RxOverviewWidget : RxDataWidget<IImmutableList<IWidget>>
    {
        /// <summary>
        /// Holds the widgets shown in the overview view.
        /// </summary>
        public RxOverviewWidget(IImmutableList<IWidget> widgets) : base(widgets)
        {
        }
    }
}
