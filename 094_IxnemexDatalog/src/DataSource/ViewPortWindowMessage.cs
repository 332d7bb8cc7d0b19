using System;

namespace Ixnemex.Datalog.DataSource
{
    /// <summary>
    /// Window update message: current bounds, mode and source datalog; only this assembly sets the
    /// properties.
    /// </summary>
    public class ViewPortWindowMessage
    {
        public DateTime WindowStart { get; internal set; }

        public DateTime WindowEnd { get; internal set; }

        public ViewPortWindow Window { get; internal set; }

        public IDatalog Source { get; internal set; }
    }
}
