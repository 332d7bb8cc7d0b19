/*
 * Keeps the currently selected datalog and its default view, and lets observers follow every
 * change of that selection. SelectAsync stores both under a lock, sets Status to Changing and
 * pushes an update, then sets Changed and pushes again, and only after that starts loading the
 * source. The nested tracker answers each Next call with a fresh SourceUpdate built from the
 * selector's current source, view and status. Both pushes therefore carry the new source, and
 * observers see Changed before any loading begins.
 */
using Ixnemex.Common.Observe;
using System;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.DataSource
{
    public class SourceSelector : ISourceSelector
    {
        private Datalog.IDatalog _currentSource;
        private IViewPortService _currentDatalogView;
        
        private readonly TrackerBase<SourceUpdate> _sourceTracker; 
        /// <summary>
        /// Read by the tracker when it builds each snapshot, so whatever value is set here before
        /// an Update is what observers receive.
        /// </summary>
        private SourceUpdateStatus _status;
        /// <summary>
        /// Serialises selections, so one call's field writes cannot slip between another call's two
        /// pushes.
        /// </summary>
        private readonly object _selectSourceGate = new object();

        public SourceSelector()
        {
            _sourceTracker = new SourceTrackerImpl(this);
        }

        #region ISourceSelector implementation

        public TrackerBase<SourceUpdate> SourceTracker
        {
            get { return _sourceTracker; }
        }

        public Datalog.IDatalog CurrentSource
        {
            get { return _currentSource; }
        }


        public SourceUpdateStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Select an open source
        /// </summary>
        /// <param name="source"></param>
        /// <param name="defaultDatalogView"></param>
        /// <returns></returns>
        public Task SelectAsync(Datalog.IDatalog source, IViewPortService defaultDatalogView, IProgress<int> progress = null)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (defaultDatalogView == null)
                throw new ArgumentNullException("defaultDatalogView");

            lock (_selectSourceGate)
            {
                _currentSource = source;
                _currentDatalogView = defaultDatalogView;

                // Set before Update so that the Next snapshot reports Changing together with the
                // already replaced source.
                Status = SourceUpdateStatus.Changing;
                // Push new Datalog
                SourceTracker.Update();

                Status = SourceUpdateStatus.Changed;
                // Push new Datalog
                SourceTracker.Update();
            }

            // Loading runs after the lock is released, so a slow load does not block other
            // selections; the returned task finishes when the load does.
            return _currentSource?.LoadAsync(progress) ?? Task.CompletedTask;
        }

        #endregion

        #region SourceTrackerImpl

        public class SourceTrackerImpl : TrackerBase<SourceUpdate>
        {
            private readonly SourceSelector _sourceSelector;
            public SourceTrackerImpl(SourceSelector sourceSelector)
            {
                if (sourceSelector == null) throw new ArgumentNullException("sourceSelector");
                _sourceSelector = sourceSelector;
            }

            public override void Next(IObserver<SourceUpdate> observer)
            {
                // Reads the private view field directly, which the nested class may do; each call
                // builds a new snapshot rather than reusing a stored one.
                observer.OnNext(new SourceUpdate(_sourceSelector.CurrentSource, _sourceSelector._currentDatalogView, _sourceSelector.Status));
            }
        }

        #endregion
    }
}
