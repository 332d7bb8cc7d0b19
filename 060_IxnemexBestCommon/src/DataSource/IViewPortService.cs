using System;
using System.Threading.Tasks;
 
namespace Ixnemex.Best.Common.DataSource
{
  /// <summary>
  /// Holds the visible time window and cursor position; Cursor and Window mirror the last value
  /// each tracker published, so subscribers and pollers see the same state.
  /// </summary>
  public interface IViewPortService
  {
    /// <summary>
    /// Observable publishing <see cref="ViewPortWindow"/> changes.
    /// </summary>
    IObservable<ViewPortWindowMessage> WindowTracker { get; }

    /// <summary>
    /// Observable publishing <see cref="ViewPortTimeMarker"/> changes
    /// </summary>
    IObservable<ViewPortCursorMessage> CursorTracker { get; }

    /// <summary>
    /// Returns a timestamp of the CursorTracker's last published <see cref="ViewPortTimeMarker"/>.
    /// </summary>
    ViewPortTimeMarker Cursor { get; }

    /// <summary>
    /// Returns a timestamp of the WindowTracker's last published <see cref="ViewPortWindow"/>.
    /// </summary>
    ViewPortWindow Window { get; }

    /// <summary>
    /// The returned message is the one the tracker publishes, which may differ from the requested
    /// marker, so callers should use the result rather than the argument.
    /// </summary>
    Task<ViewPortCursorMessage> RequestCursorTrackerUpdateAsync(ViewPortTimeMarker marker);
    /// <summary>
    /// The parameter is a window despite its name; the returned message reflects the window
    /// actually published.
    /// </summary>
    Task<ViewPortWindowMessage> RequestWindowTrackerUpdateAsync(ViewPortWindow marker);
  }
}
