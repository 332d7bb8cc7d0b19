/*
 * Tracker that holds the latest value: OnNext stores it and broadcasts it to every current
 * observer, and a new subscriber at once receives the stored value, starting with the initial
 * state.
 */
using System;

namespace Ixnemex.Common.Observe
{
    public class StatefullTracker<T> : TrackerBase<T>
    {
        private T _state;

        public StatefullTracker(T initialState)
        {
            _state = initialState;
        }

        public void OnNext(T state)
        {
            _state = state;
            Next();
        }

        public override IDisposable Subscribe(IObserver<T> observer) =>
            Subscribe(observer, SubscribeMode.Init);

        public override void Next(IObserver<T> observer)
        {
            if (observer != null)
            {
                observer.OnNext(_state);
            }
        }
    }
}
