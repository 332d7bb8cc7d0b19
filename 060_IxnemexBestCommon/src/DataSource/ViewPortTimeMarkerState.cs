namespace Ixnemex.Best.Common.DataSource
{
  /// <summary>
  /// Identifies the current data availability state. Whether the cursor is allowed to fix at a specified time outwith the window.
  /// </summary>
  public enum ViewPortTimeMarkerState
  {
    /// <summary>
    /// Specifies the cursor is not allowed to fix at a specified time, therefore the time is ignored.
    /// </summary>
    None = 0,

    /// <summary>
    /// Specifies the cursor is allowed to fix at a specified time, therefore the time is observed.
    /// </summary>
    FixedTime,

    /// <summary>
    /// Specifies the current time as the cursor's fixed position, therefore the Time value is ignored. 
    /// </summary>
    LatestTime,
  }
}
