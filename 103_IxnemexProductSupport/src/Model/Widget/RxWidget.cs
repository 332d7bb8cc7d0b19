/*
 * Adds a visibility change stream to Widget, advancing a tracker that reads Visible whenever that
 * property, or all properties, are reported changed.
 */
using System;
using System.Runtime.CompilerServices;
using Ixnemex.Common;
using Ixnemex.Common.Observe;

namespace Ixnemex.ProductSupport.Model.Widget
{
    public class RxWidget : Widget
    {
        private readonly ITracker<bool> _changeVisible;

        public RxWidget()
        {
            _changeVisible = Tracker.FromFunc(() => Visible);
        }

        public IObservable<bool> WhenVisibleChange => _changeVisible;

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // A null name means every property changed, so visibility is pushed too.
            if (propertyName?.Equals(nameof(Visible)) ?? true)
            {
                _changeVisible.Next();
            }
        }
    }
}
