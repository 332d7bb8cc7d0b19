/*
 * Runs operations on an OperationTaskScheduler against a data stream that a supplied factory
 * yields at each dispatch. The single-argument constructor creates its own scheduler and owns it
 * through a DisposableContainer; a scheduler passed in is used but never disposed here. After
 * disposal, Dispatch throws ObjectDisposedException.
 */
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using System;
using System.Threading.Tasks;

namespace Ixnemex.Comm.Core.Operation
{
    public class OperationDispatcher : IOperationDispatcher, IDisposable
    {
        private readonly OperationTaskScheduler _scheduler;
        private readonly DisposableContainer _disposableContainer = new DisposableContainer();
        private readonly Func<IDataStream> _getDataStream;

        private bool _isDisposed;

        /// <summary>
        /// No-op progress callback used when a caller passes null, so operations can report
        /// progress without checking for null.
        /// </summary>
        private static OperationProgress _progressDummy = (_, __) => { return; };

        /// <summary>
        /// Creates a new, internal instance of an <see cref="OperationDispatcher"/>.
        /// </summary>
        /// <param name="getDataStream"></param>
        public OperationDispatcher(Func<IDataStream> getDataStream)
            : this()
            => _getDataStream = getDataStream ?? throw new NullReferenceException(nameof(getDataStream));


        /// <summary>
        /// Creates a new <see cref="OperationDispatcher"/> using the given <see cref="OperationTaskScheduler"/>.
        /// </summary>
        /// <param name="getDataStream"></param>
        public OperationDispatcher(Func<IDataStream> getDataStream, OperationTaskScheduler scheduler)
        {
            _getDataStream = getDataStream ?? throw new NullReferenceException(nameof(getDataStream));
            // Unlike the internally created scheduler, this one is not added to
            // _disposableContainer, so its caller keeps ownership of it.
            _scheduler = scheduler ?? throw new NullReferenceException(nameof(scheduler));
        }

        /// <summary>
        /// Creates an internal instance of an <see cref="OperationDispatcher"/>.
        /// </summary>
        private OperationDispatcher()
        {
            // Runs first for the single-argument constructor, which then stores the stream
            // factory.
            _scheduler = new OperationTaskScheduler();
            _disposableContainer.Add(_scheduler);
        }

        public async Task<Result<T>> Dispatch<T>(OperationDelegate<T> operation, OperationProgress progress)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(nameof(OperationDispatcher));
            }

            // The factory is called on every dispatch. When it yields null, the call returns an
            // error Result instead of throwing or scheduling anything.
            if (_getDataStream() is IDataStream stream)
            {
                return await _scheduler.ExecuteOperationAsync(operation, stream, progress ?? _progressDummy);
            }
            else
            {
                return new Exception("No data stream available.");
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // Only the owned scheduler is disposed, and calls after _isDisposed is set do
                // nothing.
                if (disposing)
                {
                    _disposableContainer.Dispose();
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
