using System.Collections.Immutable;

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// This widget is used for the Monitoring view
    /// </summary>
    public sealed class RxMonitoringWidget : RxViewGroupWidgetBase
    {
        /// <summary>
        /// Parameter groups shown in the monitoring view.
        /// </summary>
        public RxMonitoringWidget(IImmutableList<ImmutableGroup<RxParameterInfo>> data)
            : base(data)
        {
        }
    }
}
