namespace Ixnemex.Best.Common.Datalog
{
  ///<summary>
  /// Defines an operation which can be executed.
  ///</summary>
  public interface IOperation
  {
    ///<summary>
    /// Execute the operation.
    ///</summary>
    void Execute();
  }
}
