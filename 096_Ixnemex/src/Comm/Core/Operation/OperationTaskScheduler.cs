using Ixnemex.Common.Functional;
using Ixnemex.Common.Tasks;
using System;
using System.Threading.Tasks;

namespace Ixnemex.Comm.Core.Operation
{
    /// <summary>
    /// An operation task scheduler encapsulates the execution of operations with the help of a <see cref="SingleThreadTaskScheduler"/>.
    /// </summary>
    public sealed class OperationTaskScheduler : IDisposable
    {
        /// <summary>
        /// All operations run on this single thread, so they never overlap on the stream.
        /// </summary>
        private readonly SingleThreadTaskScheduler _scheduler;

        /// <summary>
        /// True only when this instance created the scheduler and therefore owns it.
        /// </summary>
        private readonly bool _disposeScheduler;

        private bool _isDisposed;

        /// <summary>
        /// Creates a new <see cref="OperationTaskScheduler"/> instance.
        /// </summary>
        public OperationTaskScheduler()
        {
            _scheduler = new SingleThreadTaskScheduler();
            _disposeScheduler = true;
        }

        /// <summary>
        /// Creates a new <see cref="OperationTaskScheduler"/> instance using the given <see cref="SingleThreadTaskScheduler"/>.
        /// </summary>
        public OperationTaskScheduler(SingleThreadTaskScheduler scheduler)
        {
            _scheduler = scheduler ?? throw new System.ArgumentNullException(nameof(scheduler));
            _disposeScheduler = false;
        }


        public void Dispose()
        {
            if (!_isDisposed)
            {
                if (_disposeScheduler)
                {
                    _scheduler?.Dispose();
                }

                _isDisposed = true;
            }
        }

        /// <summary>
        /// Executes an <see cref="OperationDelegate"/> on the underlying <see cref="SingleThreadTaskScheduler"/>.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="operation"></param>
        /// <param name="stream"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public Task<Result<T>> ExecuteOperationAsync<T>(OperationDelegate<T> operation, IDataStream stream, OperationProgress progress)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(nameof(OperationTaskScheduler));
            }

            // When the scheduler can run tasks inline, the task is attached to the parent.
            // Cancelling the scheduler's token cancels queued operations that have not yet
            // started.
            return Task.Factory.StartNew(
                () => operation(stream, progress),
                _scheduler.CancellationTokenSource.Token,
                _scheduler.CanExecuteInline ? TaskCreationOptions.AttachedToParent : TaskCreationOptions.None,
                _scheduler);
        }
    }
}
