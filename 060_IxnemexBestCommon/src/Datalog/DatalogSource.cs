namespace Ixnemex.Best.Common.Datalog
{
  /// <summary>
  /// Datatypes supplied by a device
  /// </summary>
  public enum DatalogSource
  {
    /// <summary>
    /// Specifies a completed deviceLog
    /// </summary>
    Devicelog = 0,

    /// <summary>
    /// Specifies a currently building deviceLog e.g. 100hz
    /// </summary>
    Livelog = 1
  }
}
