/*
 * A tracker whose message comes from a supplied function, called again on each Next so every
 * observer receives the current value.
 */
using System;

namespace Ixnemex.Common.Observe
{
    internal class TrackerFromFunc<T> : TrackerBase<T>
    {
        private readonly Func<T> _getMessage;
        
        public TrackerFromFunc(Func<T> getMessage)
        {
            // A null function is rejected here, so Next can call it without a check.
            _getMessage = getMessage ?? throw new NullReferenceException(nameof(getMessage));
        }

        public override IDisposable Subscribe(IObserver<T> observer)
        {
            return Subscribe(observer, SubscribeMode.Init);
        }

        public override void Next(IObserver<T> observer)
        {
            if (observer != null) {
                observer.OnNext(_getMessage());
            }
        }
        
    }
}
