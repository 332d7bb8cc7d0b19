namespace Ixnemex.Datalog.DataSource
{
    /// <summary>
    /// Represents an event, when the datalog ViewPortDataSourceProvider sets the Source to a new Livelog (or if it 
    /// sets a new ViewPortService).
    /// </summary>
    public struct SourceUpdate
    {
        /// <summary>
        /// As a struct, default(SourceUpdate) carries a null source and null service.
        /// </summary>
        readonly IDatalog _source;
        readonly IViewPortService _viewPortService;
        readonly SourceUpdateStatus _status;

        public SourceUpdate(IDatalog source, IViewPortService viewPortService, SourceUpdateStatus status)
        {
            _source = source;
            _viewPortService = viewPortService;
            _status = status;
        }

        /// <summary>
        /// The update captures the values at the time it was created and does not follow later
        /// selections.
        /// </summary>
        public IDatalog Source => _source;
        public IViewPortService ViewPortService => _viewPortService; 
        public SourceUpdateStatus Status => _status;
    }
}
