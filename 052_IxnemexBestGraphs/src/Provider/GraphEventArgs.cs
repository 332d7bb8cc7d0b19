using System;

namespace Ixnemex.Best.Graphs.Provider {
    /// <summary>
    /// Carries the time window a graph is now showing, plus what kind of change it was.
    /// </summary>
    public class GraphEventArgs : EventArgs {
        private readonly DateTime _windowStart;
        private readonly DateTime _windowEnd;
        private readonly GraphEventType _type;

        public GraphEventArgs(GraphEventType type, DateTime windowStart, DateTime windowStop) {
            _windowStart = windowStart;
            _windowEnd = windowStop;
            _type = type;
        }

        /// <summary>
        /// Type defaults to None when the caller doesn't give one.
        /// </summary>
        public GraphEventArgs(DateTime windowStart, DateTime windowStop) {
            _windowStart = windowStart;
            _windowEnd = windowStop;
            _type = GraphEventType.None;
        }

        GraphEventArgs() {
            _type = GraphEventType.None;
        }
        
        public DateTime WindowStart => _windowStart;
        public DateTime WindowEnd => _windowEnd;
        public GraphEventType Type => _type;

        /// <summary>
        /// True when the event carries a whole snapshot window instead of new data.
        /// </summary>
        public bool Snapshot { get; init; }

        /// <summary>
        /// The state of the datalog's stop event at this update; none by default.
        /// </summary>
        public GraphStopEvent StopEvent { get; init; } = new GraphStopEvent(false, false);

        /// <summary>
        /// Each read builds a new instance with both window bounds at DateTime.MinValue.
        /// </summary>
        public static GraphEventArgs Empty => new GraphEventArgs();

    }

    /// <summary>
    /// Whether a recording is being stopped, and whether stopping shortened its grace time.
    /// </summary>
    public record GraphStopEvent(bool IsTryingToStop, bool WasGraceplayTimeReduced);

}
