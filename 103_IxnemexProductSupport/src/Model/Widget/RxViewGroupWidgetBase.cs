using System.Collections.Immutable;

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// This widget is part of the configuration, monitoring and presets view
    /// </summary>
    public class RxViewGroupWidgetBase : Widget
    {
        public RxViewGroupWidgetBase(IImmutableList<ImmutableGroup<RxParameterInfo>> data)
        {
            // Builds the parameter view from the given groups once; RxViewGroupWidget never
            // changes afterwards.
            RxViewGroupWidget = new RxParameterViewWidget(data);
        }

        public RxParameterViewWidget RxViewGroupWidget { get; }
    }
}
