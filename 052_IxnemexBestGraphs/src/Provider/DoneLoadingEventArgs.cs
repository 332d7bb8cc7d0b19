using System;

namespace Ixnemex.Best.Graphs.Provider
{
    /// <summary>
    /// Event arguments used when raising the DoneLoading-event.
    /// </summary>
    public class DoneLoadingEventArgs : EventArgs
    {
        /// <summary>
        /// Request window start.
        /// </summary>
        public DateTime WindowStart { get; set; }

        /// <summary>
        /// Request window end.
        /// </summary>
        public DateTime WindowEnd { get; set; }
    }
}
