/*
 * Keeps a time cursor and a visible time window over a datalog and publishes them to observers
 * through two tracker observables. Every change to the cursor, the window or its bounds runs as a
 * task on the shared _workerThread scheduler, whether it comes from a caller's request, a datalog
 * update or a reconnect. Window messages are rebuilt from the service's current properties. Cursor
 * messages also carry the datalog entries fetched for the cursor, but only in the publication made
 * right after that fetch. Dispose cancels the scheduler's token, so queued work that has not
 * started yet does not run.
 */
namespace Ixnemex.Best.Common.DataSource
{
	using Datalog;
	using Device;
	using Ixnemex.Common.Observe;
	using System;
	using System.Collections.Immutable;
	using System.Reactive.Linq;
	using System.Reactive.Subjects;
	using System.Threading;
	using System.Threading.Tasks;
	using Tasks;

	public sealed class ViewPortService : IViewPortService
	{
		private readonly IConnectionStatusService _connectionStatusService;
		private readonly IDatalog _datalog;
		private readonly IDisposable _datalogSubscription;
		private readonly TrackerImpl _windowTracker;
		private readonly CursorTrackerImpl _cursorTracker;
		/// <summary>
		/// RunInWorkerThread sends every state change through this scheduler, and Dispose cancels
		/// its token.
		/// </summary>
		private readonly SingleThreadTaskSchduler _workerThread = new SingleThreadTaskSchduler();
		/// <summary>
		/// A new service starts by following the newest data, with the cursor at the latest time
		/// and the window in Flow.
		/// </summary>
		private ViewPortTimeMarker _cursor = ViewPortTimeMarker.LatestTime;
		private ViewPortWindow _window = ViewPortWindow.Flow;
		private DateTime _windowStart;
		private DateTime _windowEnd;

		public ViewPortService(IDatalog source, IConnectionStatusService connectionStatusService)
		{
			_datalog = source ?? throw new ArgumentNullException(nameof(source));
			_connectionStatusService = connectionStatusService ?? throw new ArgumentNullException(nameof(connectionStatusService));
			_connectionStatusService.ConnectionStatusChanged += OnConnectionStatusChanged;

			// Blocks until the log reports its bounds, so WindowStart and WindowEnd are set before
			// any message is built.
			Task<DatalogWindow> w = _datalog.WindowAsync;
			w.Wait();
			WindowStart = w.Result.Start;
			WindowEnd = w.Result.End;

			_windowTracker = new TrackerImpl(this);
			_cursorTracker = new CursorTrackerImpl(this);

			// Subscribed last, after both trackers exist, because OnDatalogUpdate publishes
			// through _windowTracker.
			_datalogSubscription = _datalog.Updates.Subscribe(new Action<DatalogUpdateInfo>(OnDatalogUpdate));
		}

		public IObservable<ViewPortWindowMessage> WindowTracker => _windowTracker;

		public IObservable<ViewPortCursorMessage> CursorTracker => _cursorTracker;

		internal IDatalog Datalog => _datalog;

		public ViewPortTimeMarker Cursor => _cursor;

		public ViewPortWindow Window => _window;

		public DateTime WindowStart
		{
			get => _windowStart;

			private set
			{
				_windowStart = value;
			}
		}

		public DateTime WindowEnd
		{
			get => _windowEnd;

			private set
			{
				_windowEnd = value;
			}
		}

		public Task<ViewPortCursorMessage> RequestCursorTrackerUpdateAsync(ViewPortTimeMarker marker)
		{
			return RunInWorkerThread(() =>
				{
					// A LatestTime cursor is fetched again even when the same marker is requested,
					// while an equal FixedTime marker skips the fetch and only returns a message.
					bool resetFlow = _cursor != marker || _cursor.State == ViewPortTimeMarkerState.LatestTime;
					if (resetFlow)
					{
						// Must be assigned before GetDatalogUpdateInfo, which reads _cursor.Time
						// rather than its argument for FixedTime.
						_cursor = marker;
						Task<DatalogUpdateInfo> updateInfo = GetDatalogUpdateInfo(_cursor);
						// An unknown marker state yields a faulted task, so Wait throws and the
						// task returned to the caller faults.
						updateInfo.Wait();

						if (updateInfo.IsCompleted)
						{
							_cursorTracker.DatalogUpdateInfo(updateInfo.Result.Items.ToImmutableDictionary());
						}
					}

					var message = new ViewPortCursorMessage();
					message.TimeMarker = _cursor;
					message.Datalog = _datalog;
					return message;
				});
		}

		public Task<ViewPortWindowMessage> RequestWindowTrackerUpdateAsync(ViewPortWindow window)
		{
			return RunInWorkerThread(() =>
			{
				if (!_window.Equals(window))
				{
					_window = window;
					// Only Flow and Full follow the log, as in OnDatalogUpdate, so only they get new
					// bounds here.
					if (window.State == ViewPortWindowState.Flow || window.State == ViewPortWindowState.Full)
					{
						Task<DatalogWindow> w = _datalog.WindowAsync;
						w.Wait();
						try
						{
							// Full spans the whole log, and Flow adds the window's span to the log
							// end, so an end of 12:00 with a span of minus ten minutes gives
							// 11:50. If Add leaves DateTime's range, the exception is swallowed
							// before either bound is written, so both keep their old values.
							_windowStart = window.State == ViewPortWindowState.Full ? w.Result.Start : w.Result.End.Add(window.GetTimeSpan());
							_windowEnd = w.Result.End;
						}
						catch (ArgumentOutOfRangeException)
						{
						}
					}

					// Published on any window change, including states whose bounds were not
					// recomputed.
					_windowTracker.OnNext();
				}

				// Built even when nothing changed, so the caller always receives the current
				// state.
				var message = new ViewPortWindowMessage();
				message.Datalog = _datalog;
				message.Window = _window;
				message.WindowStart = _windowStart;
				message.WindowEnd = _windowEnd;
				return message;
			});
		}

		private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedEventArgs e)
		{
			// Only a change to Connected triggers a refresh, and only a LatestTime cursor is
			// refetched.
			if (_datalog != null && e.ConnectionStatus == ConnectionStatus.Connected)
			{
				Task update = RunInWorkerThread(() =>
					{
						if (_cursor.State == ViewPortTimeMarkerState.LatestTime)
						{
							Task<DatalogUpdateInfo> updateInfo = GetDatalogUpdateInfo(_cursor);
							updateInfo.Wait();
							_cursorTracker.DatalogUpdateInfo(updateInfo.Result.Items.ToImmutableDictionary());
						}
					});
			}
		}

		public void Dispose()
		{
			_connectionStatusService.ConnectionStatusChanged -= OnConnectionStatusChanged;
			_datalogSubscription?.Dispose();
			_workerThread.CancellationTokenSource.Cancel();
		}

		private Task<DatalogUpdateInfo> GetDatalogUpdateInfo(ViewPortTimeMarker marker)
		{
			switch (marker.State)
			{
				case ViewPortTimeMarkerState.FixedTime:
					return _datalog?.GetUpdatesAsync(_cursor.Time);

				case ViewPortTimeMarkerState.LatestTime:
					// LatestTime carries no time of its own, so the largest DateTime is passed as
					// the limit.
					return _datalog?.GetUpdatesAsync(DateTime.MaxValue);

				default:
					// Returned as a faulted task rather than thrown, so callers only see the error
					// when they wait.
					return Task.FromException<DatalogUpdateInfo>(new ArgumentOutOfRangeException("Invalid ViewPortTimeMarkerState"));
			}
		}

		private Task<T> RunInWorkerThread<T>(Func<T> action)
		{
			return Task.Factory.StartNew<T>(action, _workerThread.CancellationTokenSource.Token, TaskCreationOptions.None, _workerThread);
		}

		private Task RunInWorkerThread(Action action)
		{
			return Task.Factory.StartNew(action, _workerThread.CancellationTokenSource.Token, TaskCreationOptions.None, _workerThread);
		}

		/// <summary>
		/// Runs for each update from the datalog subscription and moves the bounds only in Flow and
		/// Full, so a window in any other state stays where it is.
		/// </summary>
		private void OnDatalogUpdate(DatalogUpdateInfo obj)
		{
			var task = RunInWorkerThread(() =>
				{
					ViewPortWindow window = _window;
					switch (window.State)
					{
						case ViewPortWindowState.Flow:
							try
							{
								_windowEnd = obj.Time;
								DateTime start = obj.Time;
								window = _window;
								// If Add overflows, _windowEnd has already moved to obj.Time while
								// _windowStart keeps its old value and no message is sent.
								_windowStart = start.Add(window.GetTimeSpan());
								_windowTracker.OnNext();
							}
							catch (ArgumentOutOfRangeException)
							{
							}

							return;

						case ViewPortWindowState.Full:
							break;

						default:
							return;
					}

					// Full takes both bounds from the update, covering the log from obj.Start to
					// obj.Time.
					_windowEnd = obj.Time;
					_windowStart = obj.Start;
					_windowTracker.OnNext();
				});
		}

		private sealed class TrackerImpl : TrackerBase<ViewPortWindowMessage>
		{
			private readonly ViewPortService _viewPortService;

			public TrackerImpl(ViewPortService viewPortService)
			{
				_viewPortService = viewPortService ?? throw new ArgumentNullException(nameof(viewPortService));
			}

			/// <summary>
			/// Builds a new message from the service's properties on each call, so observers get
			/// the bounds as they are when Next runs.
			/// </summary>
			public override void Next(IObserver<ViewPortWindowMessage> observer)
			{
				IObserver<ViewPortWindowMessage> iObserver = observer;
				var m = new ViewPortWindowMessage();

				m.WindowStart = _viewPortService.WindowStart;
				m.WindowEnd = _viewPortService.WindowEnd;
				m.Window = _viewPortService.Window;
				m.Datalog = _viewPortService.Datalog;
				iObserver.OnNext(m);
			}
		}

		private sealed class CursorTrackerImpl : TrackerBase<ViewPortCursorMessage>
		{
			private readonly ViewPortService _viewPortService;
			/// <summary>
			/// Non-null only while DatalogUpdateInfo is publishing.
			/// </summary>
			private IImmutableDictionary<string, object> _datalogUpdateInfo = null;

			public CursorTrackerImpl(ViewPortService viewPortService)
			{
				_viewPortService = viewPortService ?? throw new ArgumentNullException(nameof(viewPortService));
			}

			public override void Next(IObserver<ViewPortCursorMessage> observer)
			{
				var m = new ViewPortCursorMessage();

				m.TimeMarker = _viewPortService.Cursor;
				m.Datalog = _viewPortService.Datalog;
				// A Next call made outside DatalogUpdateInfo therefore sends an empty dictionary
				// instead of null.
				m.UpdateInfo = _datalogUpdateInfo ?? ImmutableDictionary<string,object>.Empty;
				observer.OnNext(m);
			}

			internal void DatalogUpdateInfo(IImmutableDictionary<string, object> updates)
			{
				_datalogUpdateInfo = updates;
				OnNext();
				// Cleared so the fetched entries go out only with this one publication.
				_datalogUpdateInfo = null;
			}
		}
	}
}
