using System;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.Comm.Core.Features
{
    /// <summary>
    /// Represents a device that supports keeping the device alive.
    /// </summary>
    public interface IDeviceKeepAliveFeature : IDeviceFeature
    {
        /// <summary>
        /// Time between keep-alive operations.
        /// </summary>
        TimeSpan Interval { get; }

        /// <summary>
        /// Perform an operation, which keeps the device connection alive.
        /// </summary>
        OperationDelegate<Nothing> KeepAliveOperation { get; }
    }
}
