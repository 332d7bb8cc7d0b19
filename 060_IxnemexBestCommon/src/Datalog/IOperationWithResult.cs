namespace Ixnemex.Best.Common.Datalog
{
  ///<summary>
  /// Defines an operation which can return a value.
  ///</summary>
  ///<typeparam name="T">The operation's result type.</typeparam>
  public interface IOperationWithResult<out T> : IOperation
  {
    /// <summary>
    /// Gets the result of the last operation performed.
    /// </summary>
    T Result { get; }

    ///<summary>
    /// Execute the operation and return the result of the operation.
    ///</summary>
    ///<returns>The result of the operation.</returns>
    T Execute();
  }
}
