using Ixnemex.Common.Functional;
using System;
using System.Diagnostics;

namespace Ixnemex.Comm.Core.Operation.Internal
{
    /// <summary>
    /// Sequences two steps: the continuation is built from the left result and then invoked with
    /// the same stream and progress.
    /// </summary>
    internal class Binder<TIn, TOut>
    {
        private readonly OperationDelegate<TIn> _lhs;
        private readonly Func<TIn, OperationDelegate<TOut>> _f;

        [DebuggerStepThrough]
        public Binder(OperationDelegate<TIn> lhs, Func<TIn, OperationDelegate<TOut>> f)
        {
            _lhs = lhs ?? throw new ArgumentNullException(nameof(lhs));
            _f = f ?? throw new ArgumentNullException(nameof(f));
        }

        /// <summary>
        /// Binds an <see cref="OperationDelegate{T}"/> to a function 
        /// that takes the result the delegate, reduces, and returns a new <see cref="OperationDelegate{T}"/>.
        /// </summary>
        /// <param name="stream">The underlying data stream.</param>
        /// <param name="progress">Progress delegate of the operation.</param>
        /// <returns>Result of the lhs operation binded to a the result of the rhs operation.</returns>
        [DebuggerStepThrough]
        internal Result<TOut> Bind(IDataStream stream, OperationProgress progress)
            => _lhs(stream, progress).Bind(@in => _f(@in)(stream, progress));
    }
}
