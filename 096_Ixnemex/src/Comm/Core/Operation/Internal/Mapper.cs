using Ixnemex.Common.Functional;
using System;
using System.Diagnostics;

namespace Ixnemex.Comm.Core.Operation.Internal
{
    /// <summary>
    /// Applies a plain function to a successful result, with no further stream access.
    /// </summary>
    internal class Mapper<TIn, TOut>
    {
        private readonly OperationDelegate<TIn> _lhs;
        private readonly Func<TIn, TOut> _f;

        [DebuggerStepThrough]
        public Mapper(OperationDelegate<TIn> lhs, Func<TIn, TOut> f)
        {
            _lhs = lhs ?? throw new ArgumentNullException(nameof(lhs));
            _f = f ?? throw new ArgumentNullException(nameof(f));
        }

        /// <summary>
        /// Maps an <see cref="OperationDelegate{T}"/> to a function 
        /// that takes the result the delegate, transforms to a new type, and returns a new <see cref="OperationDelegate{T}"/>.
        /// </summary>
        /// <param name="stream">The underlying data stream.</param>
        /// <param name="progress">Progress delegate of the operation.</param>
        /// <returns>Mapped <see cref="OperationDelegate{T}"/> of the result from a given <see cref="OperationDelegate{T}"/>.</returns>
        [DebuggerStepThrough]
        internal Result<TOut> Map(IDataStream stream, OperationProgress progress)
            => _lhs(stream, progress).Map(_f);
    }
}
