namespace Ixnemex.Best.Common.Datalog
{
  /// <summary>
  /// The mode of a DatalogUpdate.
  /// </summary>
  public enum DatalogUpdateMode
  {
    /// <summary>
    /// The first message to be sent after a full update is started.
    /// </summary>
    Start,

    /// <summary>
    /// Data messages contains actual variable value data.
    /// </summary>
    Data,

    /// <summary>
    /// The last message to be sent after a full update is completed.
    /// </summary>
    Stop
  }
}
