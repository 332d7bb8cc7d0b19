using System;
using System.Threading.Tasks;
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.Core.Operation
{
    /// <summary>
    /// Queues operations so they are executed through the dispatcher rather than by callers
    /// directly.
    /// </summary>
    public interface IOperationDispatcher : IDisposable
    {
        /// <summary>
        /// Dispatches an element of work into the dispatch queue.
        /// </summary>
        /// <param name="operation">The work to execute.</param>
        /// <param name="progress">A progress for informing status of the operation.</param>
        /// <returns>An awaitable of the execution result of the operation.</returns>
        Task<Result<T>> Dispatch<T>(OperationDelegate<T> operation, OperationProgress progress);
    }
}
