/*
 * Blocks the calling thread until a dispatched operation has finished, then returns its Result.
 */
using Ixnemex.Common.Functional;
using System;
using System.Threading.Tasks;

namespace Ixnemex.Comm.Core.Operation
{
    public static class OperationDispachterExtensions
    {
        public static Result<T> DispatchAndWait<T>(
            this IOperationDispatcher @this,
            OperationDelegate<T> operation,
            OperationProgress progress)
        {
            Task<Result<T>> task = @this.Dispatch(operation, progress);

            // If the task faulted or was cancelled, Wait throws an AggregateException, so the
            // failure surfaces as an exception.
            task.Wait();

            if (!task.IsCompleted)
            {
                throw task.Exception;
            }

            return task.Result;
        }
    }
}
