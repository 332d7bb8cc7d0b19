namespace Ixnemex.Best.Common.Datalog
{
  /// <summary>
  /// The mode of a <see cref="DatalogUpdateInfo"/> message.
  /// </summary>
  public enum DatalogUpdateInfoMode
  {
    /// <summary>
    /// An incremental update.
    /// </summary>
    Partial,

    /// <summary>
    /// A full update.
    /// </summary>
    Full
  }
}
