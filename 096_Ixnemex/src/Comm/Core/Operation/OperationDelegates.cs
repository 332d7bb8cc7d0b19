using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.Core.Operation
{
    /// <summary>
    /// Represents an operation executed against a data stream.
    /// </summary>
    /// <param name="stream">The data stream to communicate through.</param>
    /// <param name="progress">A progress for informing status of the operation.</param>
    public delegate Result<T> OperationDelegate<T>(IDataStream stream, OperationProgress progress);

    /// <summary>
    /// Represents a progress for showing loading data during a operation execution.
    /// </summary>
    /// <param name="label">The status of the operation.</param>
    /// <param name="fraction">The completion between 0 and 1.</param>
    public delegate void OperationProgress(double fraction, string label);
}
