using System;
using System.Collections.Generic;

namespace Ixnemex.Common
{
    /// <summary>
    /// Holds disposables and disposes them all, last added first, when it is disposed. One added
    /// after that is disposed at once.
    /// </summary>
    public sealed class DisposableContainer : IDisposable
    {
        private readonly object _locker = new object();
        private readonly List<IDisposable> _disposables = new List<IDisposable>();
        private bool _disposed;

        public DisposableContainer(params IDisposable[] disposables)
        {
            _disposables.AddRange(disposables ?? new IDisposable[0]);
        }

        public void Add(IDisposable disposable)
        {
            lock (_locker)
            {
                if (!_disposed)
                {
                    _disposables.Add(disposable);
                    return;
                }
            }

            disposable?.Dispose();
        }

        public void Dispose()
        {
            IDisposable[] disposables;
            lock (_locker)
            {
                if (_disposed)
                {
                    return;
                }

                _disposed = true;
                disposables = _disposables.ToArray();
                _disposables.Clear();
            }

            for (int i = disposables.Length - 1; i >= 0; i--)
            {
                disposables[i]?.Dispose();
            }
        }
    }
}
