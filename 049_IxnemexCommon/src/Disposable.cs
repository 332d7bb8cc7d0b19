using System;
using System.Threading;

namespace Ixnemex.Common
{
    /// <summary>
    /// A disposable that carries the value it releases.
    /// </summary>
    public interface IDisposable<out T> : IDisposable
    {
        T Value { get; }
    }

    public static class Disposable
    {
        /// <summary>
        /// Runs acquire at once; disposing calls release with its result, once.
        /// </summary>
        public static IDisposable<T> Create<T>(Func<T> acquire, Action<T> release) =>
            new DisposableValue<T>(acquire(), release);

        /// <summary>
        /// Disposing calls release with value, once.
        /// </summary>
        public static IDisposable<T> Create<T>(T value, Action<T> release) =>
            new DisposableValue<T>(value, release);

        private sealed class DisposableValue<T> : IDisposable<T>
        {
            private Action<T> _release;

            public DisposableValue(T value, Action<T> release)
            {
                Value = value;
                _release = release;
            }

            public T Value { get; }

            public void Dispose() => Interlocked.Exchange(ref _release, null)?.Invoke(Value);
        }
    }
}
