using System.Threading.Tasks;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;

namespace Ixnemex.ProductSupport
{
    public static class OperationDispatcherExtensions
    {
        /// <summary>
        /// Dispatches an operation without progress reporting.
        /// </summary>
        public static Task<Result<T>> Dispatch<T>(this IOperationDispatcher @this, OperationDelegate<T> operation)
            => @this.Dispatch(operation, null);
    }
}
