/*
 * Holds the currently selected datalog and its view-port service, and announces each change
 * through a tracker. SelectAsync swaps both under a lock, disposing the previous view-port
 * service, then pushes a Changing and a Changed notification before asking the new source for a
 * full update. The nested tracker builds every notification from the selector's live fields, so
 * observers see whatever source, view port and status are current at the moment Next runs.
 */
using System;
using System.Threading.Tasks;
using Ixnemex.Common.Observe;

namespace Ixnemex.Datalog.DataSource
{
    /// <summary>
    ///  Encpasulates the handling of datalog sources, selecting, decorating, ...it (injection of necessary loopups).
    /// </summary>
    public class SourceSelector : ISourceSelector
    {
        IDatalog _currentSource;
        IViewPortService _viewPortService;
        readonly TrackerBase<SourceUpdate> _sourceTracker;
        SourceUpdateStatus _status;
        /// <summary>
        /// Serialises SelectAsync calls so that one selection's swap and both of its notifications
        /// finish before another selection begins.
        /// </summary>
        readonly object _selectionLock = new object();

        //always use a parameterless constructor, in case this class is exposed via external dlls (like unity), since the reflective creation and sharing of this instance won't work with a non-parameterless constructor otherwise.
        public SourceSelector() => _sourceTracker = new SourceTrackerImpl(this);

        public TrackerBase<SourceUpdate> SourceTracker => _sourceTracker;

        public IDatalog CurrentSource => _currentSource;

        public SourceUpdateStatus Status { get => _status; set => _status = value; }

        public Task SelectAsync(IDatalog source, IViewPortService defaultDatalogView, IProgress<int> progress = null)
       {
            if (source == null) throw new ArgumentNullException(nameof(source));
            if (defaultDatalogView == null) throw new ArgumentNullException(nameof(defaultDatalogView));

            lock (_selectionLock)
            {
                _currentSource = source;
                _viewPortService?.Dispose();
                _viewPortService = defaultDatalogView;

                // Observers read Status when Next runs, so setting it before each Next makes the
                // first notification Changing and the second Changed.
                Status = SourceUpdateStatus.Changing;
                SourceTracker.Next();
                Status = SourceUpdateStatus.Changed;
                SourceTracker.Next();
            }
            // The full update is started only after the lock is released, and its task is returned
            // for the caller to await.
            return _currentSource?.RequestFullUpdateAsync(progress) ?? Task.CompletedTask;
        }

        public class SourceTrackerImpl : TrackerBase<SourceUpdate>
        {
            readonly SourceSelector _sourceSelector;

            public SourceTrackerImpl(SourceSelector sourceSelector)
            {
                if (sourceSelector == null)
                    throw new ArgumentNullException(nameof(sourceSelector));
                _sourceSelector = sourceSelector;
            }

            public override IDisposable Subscribe(IObserver<SourceUpdate> observer) => base.Subscribe(observer, SubscribeMode.NotifyAndSubscribeForNext);

            public override void Next(IObserver<SourceUpdate> observer)
                => observer.OnNext(new SourceUpdate(_sourceSelector.CurrentSource, _sourceSelector._viewPortService, _sourceSelector.Status));

        }
    }
}
