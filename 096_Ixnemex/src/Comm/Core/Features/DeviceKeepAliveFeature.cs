/*
 * Wraps a keep-alive callback and its interval as an operation that ignores the stream and
 * progress, calls the callback and returns an Ok result.
 */
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using System;

namespace Ixnemex.Comm.Core.Features
{
    public class DeviceKeepAliveFeature : IDeviceKeepAliveFeature
    {
        private readonly Action _keepAlive;

        public DeviceKeepAliveFeature(TimeSpan interval, Action keepAlive)
        {
            Interval = interval;
            _keepAlive = keepAlive;
        }

        public TimeSpan Interval { get; }

        /// <summary>
        /// Each read of this property builds a new delegate around the same callback.
        /// </summary>
        public OperationDelegate<Nothing> KeepAliveOperation
            => new OperationDelegate<Nothing>((_, __) => { _keepAlive(); return F.Ok(F.Nothing); });
    }
}
