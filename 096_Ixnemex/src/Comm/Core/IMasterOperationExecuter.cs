using System;
using System.Threading;
using System.Threading.Tasks;

using Ixnemex.Common.Functional;

using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.Comm.Core
{
    /// <summary>
    /// Runs queued operations against devices and reports connection changes.
    /// </summary>
    public interface IMasterOperationExecuter : IDisposable
    {
        /// <summary>
        /// Starts the asynchronous executing context for operations.
        /// </summary>
        /// <remarks>
        /// The task will terminate when the context stops (when requested cancellation).
        /// </remarks>
        Task<Result<Nothing>> StartAsync(CancellationToken token, OperationProgress progress);

        /// <summary>
        /// Notifies of when connection is lost with a device. No further operations may be started
        /// on the notified device.
        /// </summary>
        IObservable<(DeviceConnectionStatus Status, IDevice Device)> WhenConnectionChange { get; }
    }
}
