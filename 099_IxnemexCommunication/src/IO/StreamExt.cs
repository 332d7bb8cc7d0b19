/*
 * Lets a caller change a stream's read timeout for the span of a using block and restores the
 * previous value when the returned object is disposed.
 */
using System;
using System.IO;

namespace Ixnemex.Communication.IO
{
    public static class StreamExt
    {
        private sealed class TimeoutScopeDimmer : IDisposable
        {
            private readonly Stream _stream;
            private readonly int _restoreReadMs;

            public TimeoutScopeDimmer(int readMs, Stream stream)
            {
                _stream = stream;
                // Saved before the change; the stream must support timeouts, otherwise reading the
                // property throws here.
                _restoreReadMs = stream.ReadTimeout;
                _stream.ReadTimeout = readMs;
            }

            public void Dispose() => _stream.ReadTimeout = _restoreReadMs;
        }

        /// <summary>
        /// Temporarily change Timeout for read scope.
        /// </summary>
        public static IDisposable ScopedTimeout(this Stream source, int readMs) => new TimeoutScopeDimmer(readMs, source);
    }
}
