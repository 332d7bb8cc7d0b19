/*
 * An immutable value that records which datalog and view-port service were selected, and the
 * selection status at the moment it was built. Instances are handed to source observers, so later
 * changes to the selector do not alter one already delivered.
 */
using Ixnemex.Best.Common.Datalog;

namespace Ixnemex.Best.Common.DataSource
{
    /// <summary>
    /// Information about when a data source is changing
    /// </summary>
    public struct SourceUpdate
    {
        readonly IDatalog _source;
        readonly IViewPortService _viewPortService;
        readonly SourceUpdateStatus _status;

        public SourceUpdate(IDatalog source, IViewPortService viewPortService, SourceUpdateStatus status)
        {
            _source = source;
            _viewPortService = viewPortService;
            _status = status;
        }

        public IDatalog Source { get { return _source; } }

        public IViewPortService ViewPortService { get { return _viewPortService; } }

        public SourceUpdateStatus Status { get { return _status; } }
    }
}
