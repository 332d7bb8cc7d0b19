/*
 * Shared observer bookkeeping for trackers. Subclasses decide what a single observer receives by
 * implementing Next(observer) and choose a mode for Subscribe. This class keeps the observer list,
 * broadcasts with Next(), and hands out Subscription objects that remove an observer on Dispose,
 * with the list and each Subscription sharing one lock.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Common.Observe
{
    public abstract class TrackerBase<TMessage> : ITracker<TMessage>, IObservable<TMessage>
    {
        private readonly object _locker = new object();
        private readonly List<IObserver<TMessage>> _observers = new List<IObserver<TMessage>>();

        protected TrackerBase()
        {
        }

        public IDisposable Subscribe(
            IObserver<TMessage> observer,
            SubscribeMode mode
        )
        {
            lock (_locker)
            {
                // An observer already in the list is not added twice, but it still gets a new
                // Subscription and, in Init mode, another immediate message.
                if (!_observers.Contains(observer))
                {
                    _observers.Add(observer);
                }
            }

            if (mode == SubscribeMode.Init)
            {
                // Runs outside the lock, so sending the first message does not block other
                // subscribers or broadcasts.
                Next(observer);
            }

            return new Subscription(this, _observers, observer);
        }

        public void Next()
        {
            lock (_locker)
            {
                // Iterating a copy lets an observer unsubscribe during its own callback,
                // re-entering the same lock on this thread, without breaking the enumeration;
                // other threads wait until the broadcast ends.
                foreach (IObserver<TMessage> observer in _observers.ToArray())
                {
                    Next(observer);
                }
            }
        }

        public abstract IDisposable Subscribe(
            IObserver<TMessage> observer
        );

        public abstract void Next(IObserver<TMessage> observer);

        internal sealed class Subscription : IDisposable
        {
            private readonly TrackerBase<TMessage> _tracker;
            private readonly List<IObserver<TMessage>> _observers;
            private readonly IObserver<TMessage> _observer;

            public Subscription(
                TrackerBase<TMessage> tracker,
                List<IObserver<TMessage>> observers,
                IObserver<TMessage> observer
            )
            {
                _tracker = tracker ?? throw new ArgumentNullException(nameof(tracker));
                _observers = observers ?? throw new ArgumentNullException(nameof(observers));
                _observer = observer ?? throw new ArgumentNullException(nameof(observer));
            }

            public void Dispose()
            {
                lock (_tracker._locker)
                {
                    if (_observer != null)
                    {
                        if (_observers.Contains(_observer))
                        {
                            _observers.Remove(_observer);
                        }
                    }
                }
            }
        }
    }
}
