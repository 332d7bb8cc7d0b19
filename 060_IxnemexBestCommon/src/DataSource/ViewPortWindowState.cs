namespace Ixnemex.Best.Common.DataSource
{
  /// <summary>
  /// Identifies the data availability state. Whether the window is allowed to scroll at latest time allowing for new data to be displayed.
  /// </summary>
  public enum ViewPortWindowState
  {
    /// <summary>
    /// Specifies the window is not allowed to scroll at latest time allowing for new data to be displayed.
    /// </summary>
    None = 0,

    /// <summary>
    /// Specifies the window is locked at a fixed timeframe, therefore new data will not be displayed.
    /// </summary>
    Fixed,

    /// <summary>
    /// Specifies the window is flowing at latest timeframe, therefore new data is always displayed.
    /// </summary>
    Flow,

    /// <summary>
    /// Specifies the window is 0-infinity, therefore all new data is displayed as you never can get to the end of data.
    /// </summary>
    Full
  }
}
