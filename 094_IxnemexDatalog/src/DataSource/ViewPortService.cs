/*
 * Keeps a viewport (a cursor time marker and a window mode with start and end bounds) over a
 * datalog, and publishes cursor and window messages through two trackers. Incremental datalog
 * updates, connection notices and client requests are each queued as tasks on one scheduler, so
 * every read and write of _cursor, _windowType and the bounds goes through that queue in order.
 * Window bounds follow the datalog in Full mode and trail its end by a set duration in Flow mode.
 * Cursor requests fetch a datalog snapshot and push its values to cursor subscribers. Disposing
 * cancels the queue and releases the subscriptions and the datalog.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Common;
// using Ixnemex.Common.AssemblyTools; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Common.Observe;
using Ixnemex.Common.Tasks;
using Ixnemex.Device;
// using Ixnemex.Device.Common; (namespace declared nowhere in the suite; nothing from it is used)

namespace Ixnemex.Datalog.DataSource
{
    public sealed class ViewPortService : IViewPortService, IDisposable, IObserver<ConnectionStatus>
    {
        private readonly IDisposable _connectionStatusSubscription;
        private readonly IDatalog _datalog;
        private readonly IDisposable _datalogIncrementalUpdateSubscription;
        private readonly ITracker<ViewPortWindowMessage> _windowTracker;
        private readonly CursorMessageTracker _cursorTracker;
        /// <summary>
        /// Tasks from RunOnSchedulerAsync and UpdateStart all run here; Dispose cancels its token,
        /// so tasks queued after that are cancelled rather than run.
        /// </summary>
        private readonly SingleThreadTaskScheduler _schedulerQueue = new SingleThreadTaskScheduler();
        /// <summary>
        /// A Latest cursor and a Full window are in effect until a client asks for something else.
        /// </summary>
        private ViewPortTimeMarker _cursor = ViewPortTimeMarker.Latest();
        private ViewPortWindow _windowType = ViewPortWindow.Full();

        public ViewPortService(IDatalog source, IObservable<ConnectionStatus> connectionStatusProvider)
        {
            if (connectionStatusProvider == null)
                throw new ArgumentNullException(StringTable.GetString(4441));
            if (source == null)
                throw new ArgumentNullException(StringTable.GetString(4350));
            _datalog = source;
            // Passing this makes the explicit IObserver<ConnectionStatus> members below receive
            // every status change.
            _connectionStatusSubscription = connectionStatusProvider.Subscribe(this);
            // The bounds start from the datalog's current window; from then on only incremental
            // updates in Full or Flow mode move them.
            var window = _datalog.GetDatalogWindow();
            WindowStart = window.Start;
            WindowEnd = window.End;
            _windowTracker = new WindowMessageTracker(this);
            _cursorTracker = new CursorMessageTracker(this);
            // Each update is queued rather than applied on the notifying thread, so it cannot
            // interleave with a request that changes the window mode.
            _datalogIncrementalUpdateSubscription = _datalog.IncrementalUpdateObservable.Subscribe(
                info => UpdateStart(delegate
                {
                    // Fixed and None modes have no case here, so an update leaves their bounds
                    // unchanged and sends no window message.
                    switch (Window.State)
                    {
                        case ViewPortWindowState.Full:
                            WindowEnd = info.WindowEnd;
                            WindowStart = info.WindowStart;
                            _windowTracker.Next();
                            break;
                        case ViewPortWindowState.Flow:
                            try
                            {
                                WindowEnd = info.WindowEnd;
                                // Flow keeps a trailing window of fixed length: if the update ends
                                // at 12:00 and FlowDuration is 10 minutes, the start becomes
                                // 11:50.
                                WindowStart = info.WindowEnd.Subtract(Window.FlowDuration);
                                _windowTracker.Next();
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                            }

                            break;
                    }
                }));
        }

        public void Dispose()
        {
            // When the datalog converts to a livelog, Dispose returns at once and releases
            // nothing, including the datalog itself.
            if (LivelogCaster.AsLivelog(_datalog) != null)
                return;
            _connectionStatusSubscription?.Dispose();
            _datalogIncrementalUpdateSubscription?.Dispose();
            if (_schedulerQueue.CancellationTokenSource.IsCancellationRequested == false)
                _schedulerQueue.CancellationTokenSource.Cancel();
            _datalog.Dispose();
        }

        /// <summary>
        /// Latest asks for the snapshot at DateTime.MaxValue, which is the newest data. A None
        /// marker produces a faulted task. Both callers pass _cursor, so reading _cursor.FixedTime
        /// gives the marker's own time.
        /// </summary>
        private Task<DatalogUpdateInfo> GetDatalogSnapShotAsync(ViewPortTimeMarker marker)
        {
            switch (marker.State)
            {
                case ViewPortTimeMarkerState.FixedTime:
                    return _datalog?.RequestSnapshotAsync(_cursor.FixedTime);
                case ViewPortTimeMarkerState.LatestTime:
                    return _datalog?.RequestSnapshotAsync(DateTime.MaxValue);
                default:
                    return Task.FromException<DatalogUpdateInfo>(
                        new InvalidOperationException(StringTable.GetString(4400)));
            }
        }

        public IObservable<ViewPortWindowMessage> WindowTracker => _windowTracker;

        public IObservable<ViewPortCursorMessage> CursorTracker => _cursorTracker;

        internal IDatalog Datalog => _datalog;

        public ViewPortTimeMarker Cursor => _cursor;

        public ViewPortWindow Window => _windowType;

        public DateTime WindowStart { get; private set; }

        public DateTime WindowEnd { get; private set; }

        /// <summary>
        /// A Latest cursor is fetched again even when it is unchanged, because the newest values
        /// keep moving. A Fixed cursor is fetched only when its time differs from the stored one.
        /// </summary>
        public Task<ViewPortCursorMessage> RequestCursorTrackerUpdateAsync(ViewPortTimeMarker marker)
        {
            return RunOnSchedulerAsync(delegate
            {
                if (_cursor != marker || _cursor.State == ViewPortTimeMarkerState.LatestTime)
                {
                    // The cursor is stored before the fetch. With a None marker the fetch faults,
                    // Wait throws, and the returned task faults with the new cursor already kept.
                    _cursor = marker;
                    var datalogSnapShotAsync = GetDatalogSnapShotAsync(_cursor);
                    // Wait blocks the scheduler thread until the snapshot arrives, so later queued
                    // work waits too and sees the updated cursor.
                    datalogSnapShotAsync.Wait();
                    if (datalogSnapShotAsync.IsCompleted)
                        _cursorTracker.SetLatestValues(
                            datalogSnapShotAsync.Result.UpdatedValues.ToImmutableDictionary());
                }

                // The reply holds no UpdatedValues; the values reach clients only through
                // CursorTracker subscribers.
                return new ViewPortCursorMessage
                {
                    Cursor = _cursor,
                    Source = _datalog
                };
            });
        }

        /// <summary>
        /// Only the mode is stored here. The bounds are recomputed on the next incremental update,
        /// so the reply and the tracker message still carry the previous start and end.
        /// </summary>
        public Task<ViewPortWindowMessage> RequestWindowTrackerUpdateAsync(ViewPortWindow window)
        {
            return RunOnSchedulerAsync(delegate
            {
                if (_windowType.Equals(window) == false)
                {
                    _windowType = window;
                    _windowTracker.Next();
                }

                return new ViewPortWindowMessage
                {
                    Source = _datalog,
                    Window = _windowType,
                    WindowStart = WindowStart,
                    WindowEnd = WindowEnd
                };
            });
        }

        /// <summary>
        /// Completion and errors of the connection stream are ignored; the subscription stays until
        /// Dispose.
        /// </summary>
        void IObserver<ConnectionStatus>.OnCompleted()
        {
        }

        void IObserver<ConnectionStatus>.OnError(Exception error)
        {
        }

        void IObserver<ConnectionStatus>.OnNext(ConnectionStatus value)
        {
            // Only a datalog that converts to a livelog reacts to connection changes; any other
            // datalog ignores them.
            if (LivelogCaster.AsLivelog(Datalog) == null)
                return;
            // The cursor is read on the scheduler thread, after any change queued before this
            // notice, so a reconnect does not put an older marker back; as before, only a Latest
            // cursor is fetched again.
            if (value == ConnectionStatus.Connected)
                UpdateStart(delegate
                {
                    if (_cursor.State == ViewPortTimeMarkerState.LatestTime)
                    {
                        var datalogSnapShotAsync = GetDatalogSnapShotAsync(_cursor);
                        datalogSnapShotAsync.Wait();
                        _cursorTracker.SetLatestValues(
                            datalogSnapShotAsync.Result.UpdatedValues.ToImmutableDictionary());
                    }
                });
        }

        private Task<T> RunOnSchedulerAsync<T>(Func<T> callback)
        {
            // Running every callback on _schedulerQueue with its token serializes all state
            // changes, and Dispose can cancel work that has not started.
            return Task.Factory.StartNew(callback, _schedulerQueue.CancellationTokenSource.Token,
                TaskCreationOptions.None,
                _schedulerQueue);
        }

        private Task RunOnSchedulerAsync(Action callback)
        {
            return Task.Factory.StartNew(callback, _schedulerQueue.CancellationTokenSource.Token,
                TaskCreationOptions.None,
                _schedulerQueue);
        }

        /// <summary>
        /// Fire and forget: the task is discarded, so a fault inside the callback is not seen by
        /// the code that queued it.
        /// </summary>
        private void UpdateStart(Action callback)
        {
            var task = RunOnSchedulerAsync(callback);
        }

        /// <summary>
        /// Builds each message from the service's live state when it is sent, so subscribers see
        /// the bounds and mode in effect at that moment.
        /// </summary>
        private sealed class WindowMessageTracker : TrackerBase<ViewPortWindowMessage>
        {
            private readonly ViewPortService _viewPortService;

            public WindowMessageTracker(ViewPortService viewPortService)
            {
                if (viewPortService == null)
                    throw new ArgumentNullException(StringTable.GetString(9493));
                _viewPortService = viewPortService;
            }

            public override IDisposable Subscribe(IObserver<ViewPortWindowMessage> observer)
            {
                // SnapShot mode is passed to TrackerBase for each new subscriber.
                return base.Subscribe(observer, SubscribeMode.SnapShot);
            }

            public override void Next(IObserver<ViewPortWindowMessage> observer)
            {
                observer.OnNext(new ViewPortWindowMessage
                {
                    WindowStart = _viewPortService.WindowStart,
                    WindowEnd = _viewPortService.WindowEnd,
                    Window = _viewPortService.Window,
                    Source = _viewPortService.Datalog
                });
            }
        }

        /// <summary>
        /// Like the window tracker, but it can also attach snapshot values, which are only
        /// available while SetLatestValues runs.
        /// </summary>
        private sealed class CursorMessageTracker : TrackerBase<ViewPortCursorMessage>
        {
            private readonly ViewPortService _viewPortService;
            /// <summary>
            /// Non-null only for the duration of SetLatestValues; at any other time messages carry
            /// an empty dictionary.
            /// </summary>
            private IImmutableDictionary<string, LoggedValue> _currentUpdatedValues;

            public CursorMessageTracker(ViewPortService viewPortService)
            {
                if (viewPortService == null)
                    throw new ArgumentNullException(StringTable.GetString(9493));
                _viewPortService = viewPortService;
            }

            public override IDisposable Subscribe(IObserver<ViewPortCursorMessage> observer)
            {
                return base.Subscribe(observer, SubscribeMode.SnapShot);
            }

            public override void Next(IObserver<ViewPortCursorMessage> observer)
            {
                observer.OnNext(new ViewPortCursorMessage
                {
                    Cursor = _viewPortService.Cursor,
                    Source = _viewPortService.Datalog,
                    UpdatedValues = _currentUpdatedValues ?? ImmutableDictionary<string, LoggedValue>.Empty
                });
            }

            /// <summary>
            /// The values are set, sent through Next, then cleared, so a message built later (for
            /// example for a new subscriber) does not repeat stale snapshot values.
            /// </summary>
            internal void SetLatestValues(IImmutableDictionary<string, LoggedValue> updatedValues)
            {
                _currentUpdatedValues = updatedValues;
                Next();
                _currentUpdatedValues = null;
            }
        }
    }
}
