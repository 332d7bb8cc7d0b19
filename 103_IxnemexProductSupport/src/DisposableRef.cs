/*
 * Wraps a value together with a release action, so that a using block or a direct Dispose call
 * runs the action once and clears the value. The static Create helper only lets the type argument
 * be inferred from the value.
 */
using System;

namespace Ixnemex.ProductSupport
{
    public static class DisposableRef
    {
        public static DisposableRef<T> Create<T>(Action action, T referenceObject)
        {
            return new DisposableRef<T>(action, referenceObject);
        }
    }

    public sealed class DisposableRef<T> : IDisposable
    {
        private Action _dispose;
        private readonly object _syncRoot = new object();
        private bool _isDisposed;

        public DisposableRef(Action dispose, T value)
        {
            _dispose = dispose;
            Value = value;
        }

        public T Value { get; private set; }

        public void Dispose()
        {
            // The unlocked check skips the lock on repeat calls. The second check inside the lock
            // decides which single caller performs the release.
            if (!_isDisposed)
            {
                var isDisposeCalled = false;
                lock (_syncRoot)
                {
                    if (!_isDisposed)
                    {
                        Value = default(T);
                        _isDisposed = true;
                        isDisposeCalled = true;
                    }
                }

                if (isDisposeCalled)
                {
                    // The action runs outside the lock, after Value has already been reset to
                    // default.
                    _dispose?.Invoke();
                    _dispose = null;
                }
            }
        }
    }
}
