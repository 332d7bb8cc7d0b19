/*
 * Disposable that removes one observer from a shared list, holding the given lock when one is
 * supplied and removing without a lock when it is null.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Common.Observe
{
    public class Unsubscriber<T> : IDisposable
    {
        private List<IObserver<T>> _observers;
        private object _lockObject;
        private IObserver<T> _observer;

        public Unsubscriber(
            List<IObserver<T>> observers,
            object lockObject,
            IObserver<T> observer
        )
        {
            _observers = observers ?? throw new ArgumentNullException(nameof(observers));
            _lockObject = lockObject;
            _observer = observer ?? throw new ArgumentNullException(nameof(observer));
        }

        public void Dispose()
        {
            if (_lockObject != null)
            {
                lock (_lockObject)
                {
                    // List.Remove takes out the first match and does nothing when the observer is
                    // already gone, so a second Dispose has no effect.
                    _observers.Remove(_observer);
                }
            }
            else
            {
                _observers.Remove(_observer);
            }
        }
    }
}
