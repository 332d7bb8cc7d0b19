/*
 * Adds observable change streams for Visible and Data to DataWidget. Each tracker reads its
 * property through a getter, and OnPropertyChanged advances the matching tracker after the base
 * notification.
 */
using System;
using System.Runtime.CompilerServices;
using Ixnemex.Common;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Observe;

namespace Ixnemex.ProductSupport.Model.Widget
{
    public class RxDataWidget<TData> : DataWidget<TData>
    {
        private readonly ITracker<bool> _changeVisible;
        private readonly ITracker<TData> _changeData;

        public RxDataWidget(TData data): base(data)
        {
            _changeVisible = Tracker.FromFunc(() => Visible);
            _changeData = Tracker.FromFunc(() => Data);
        }

        public IObservable<bool> WhenVisibleChange => _changeVisible;
        public IObservable<TData> WhenDataChange => _changeData;

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // A null property name means every property changed, so both trackers advance; for
            // example, the name "Data" advances only the data tracker.
            if (propertyName?.Equals(nameof(Visible)) ?? true)
            {
                _changeVisible.Next();
            }
            if (propertyName?.Equals(nameof(Data)) ?? true)
            {
                _changeData.Next();
            }
        }
    }
}
