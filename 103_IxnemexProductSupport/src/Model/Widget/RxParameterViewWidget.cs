/*
 * Combines the data-change streams of every RxParameterInfo in every group into one stream, built
 * once from the groups given to the constructor.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive.Linq;

namespace Ixnemex.ProductSupport.Model.Widget
{
    public class RxParameterViewWidget : RxDataWidget<IImmutableList<ImmutableGroup<RxParameterInfo>>>
    {
        private readonly IObservable<ParameterData> _updateParameterData;

        public RxParameterViewWidget(IImmutableList<ImmutableGroup<RxParameterInfo>> paramGroups)
            : base(paramGroups)
        {
            _updateParameterData = Observable.Merge(
                paramGroups.SelectMany(pg => pg.Items).Select(item => item.WhenDataChange));
        }

        /// <summary>
        /// AsObservable hides the merged source from callers.
        /// </summary>
        public IObservable<ParameterData> WhenParameterDataUpdate => _updateParameterData.AsObservable();
    }
}
