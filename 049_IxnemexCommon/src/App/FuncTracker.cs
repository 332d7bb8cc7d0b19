/*
 * Tracker whose messages are produced on demand: each delivery calls the supplied delegate, and
 * new subscribers get a value at once because Subscribe uses Init mode.
 */
using System;
using Ixnemex.Common.Observe;

namespace App
{
    internal class FuncTracker<T> : TrackerBase<T>
    {
        private readonly Func<T> _getMessage;

        public FuncTracker(Func<T> getMessage)
        {
            _getMessage = getMessage ?? throw new NullReferenceException(nameof(getMessage));
        }

        public override IDisposable Subscribe(IObserver<T> observer) =>
            Subscribe(observer, SubscribeMode.Init);

        public override void Next(IObserver<T> observer)
        {
            if (observer != null)
            {
                // The delegate runs once per observer, so one broadcast can give different
                // observers different values.
                observer.OnNext(_getMessage());
            }
        }
    }
}
