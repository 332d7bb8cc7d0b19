using System;

//IViewPortService.cs
namespace Ixnemex.Datalog.DataSource
{
    /// <summary>
    /// View Port Service interface. For operations to manage window and cursor of a time series. 
    /// </summary>
    public interface IViewPortService : IDisposable
    {
        /// <summary>
        /// Will send out view port window update message.
        /// </summary>
        IObservable<ViewPortWindowMessage> WindowTracker { get; }

        /// <summary>
        /// Will send out view port cursor update message.
        /// </summary>
        IObservable<ViewPortCursorMessage> CursorTracker { get; }

        /// <summary>
        /// The current cursor of the viewport
        /// </summary>
        ViewPortTimeMarker Cursor { get; }

        /// <summary>
        /// The current window of the viewport
        /// </summary>
        ViewPortWindow Window { get; }

        /// <summary>
        /// Request a new cursor for the viewport. 
        /// </summary>
        /// <param name="marker">The new cursor.</param>
        /// <returns>The response from cursor tracker.</returns>
        System.Threading.Tasks.Task<ViewPortCursorMessage> RequestCursorTrackerUpdateAsync(ViewPortTimeMarker marker);

        /// <summary>
        /// Request a new window for the viewport. 
        /// </summary>
        /// <param name="marker">The new window.</param>
        /// <returns>The response from window tracker.</returns>
        System.Threading.Tasks.Task<ViewPortWindowMessage> RequestWindowTrackerUpdateAsync(ViewPortWindow marker);
    }
}
