/*
 * Keeps an in-memory list of timestamped datalog alarms for the current project and hands out
 * filtered copies of it. A project change clears the list and subscribes again to that project's
 * source tracker. Each Changed source update replaces the incremental-update subscription. For
 * device-log sources it also reads a full update, keeps only the alarm values and stamps each with
 * its update's window cursor. It then reverses and publishes the list, raising StartProcessing
 * before the read and DoneProcessing after it.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Device;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Ixnemex.Common.Observe;
using App.Bindings;

namespace Ixnemex.Best.Services
{
    public class LoggedAlarmsDataService : ILoggedAlarmsDataService
    {
        public event EventHandler<LoggedAlarmsEventArgs> LoggedAlarmsChanged;

        private readonly IProjectContextProvider _projectContextProvider;

        private IProjectContext _projectContext;

        private List<KeyValuePair<DateTime, DatalogAlarm>> _currentAlarms = new List<KeyValuePair<DateTime, DatalogAlarm>>();

        private IDisposable _subscription1;
        private IDisposable _subscription2;

        public LoggedAlarmsDataService(IProjectContextProvider projectContextProvider)
        {
            _projectContextProvider = projectContextProvider;
            _projectContextProvider.ProjectStatusChanged += ProjectContextProviderOnProjectStatusChanged;
        }

        private void ProjectContextProviderOnProjectStatusChanged(object sender, ProjectChangedEventArgs e)
        {
            // Repeated status events for the same context keep the existing subscriptions and
            // alarms.
            if (_projectContext == _projectContextProvider.ProjectContext)
            {
                return;
            }
            _currentAlarms = new List<KeyValuePair<DateTime, DatalogAlarm>>();
            _projectContext = _projectContextProvider.ProjectContext;

            // The per-source subscription belongs to the old project's source, so it goes too; the
            // empty placeholder keeps later Dispose calls harmless.
            _subscription2?.Dispose();
            _subscription2 = Disposable.Empty;
            _subscription1?.Dispose();
            // With no project, an empty disposable stands in, so the next change can still dispose
            // it.
            _subscription1 = _projectContext == null
                ? Disposable.Empty
                : _projectContext.SourceSelector.SourceTracker.Subscribe(Observer.Create<SourceUpdate>(UpdateSource, null, () => { }));
        }

        /// <summary>
        /// Because this is async void, an exception from the awaited calls does not reach any
        /// caller.
        /// </summary>
        private async void UpdateSource(SourceUpdate sourceUpdate)
        {
            if (sourceUpdate.Status != SourceUpdateStatus.Changed)
            {
                return;
            }
            _subscription2?.Dispose();
            _subscription2 = sourceUpdate.Source.IncrementalUpdateObservable.Subscribe(Observer.Create<DatalogUpdateInfo>(UpdateView, null, () => { }));
            // Until the full read finishes, GetAlarmsAsync sees this empty list.
            _currentAlarms = new List<KeyValuePair<DateTime, DatalogAlarm>>();
            var source = sourceUpdate.Source;
            // Sources of other kinds leave the list empty and raise no event.
            if (source != null && source.DatalogSource == DatalogSource.Devicelog)
            {
                LoggedAlarmsChanged?.Invoke(this, new LoggedAlarmsEventArgs { State = LoggedAlarmsEventState.StartProcessing });
                var deviceAlarmList = new List<KeyValuePair<DateTime, DatalogAlarm>>();
                // Reset before full update
                await source.RequestFullUpdateAsync(datalogUpdate =>
                {
                    // All alarms from one callback share that update's WindowCursor: an update
                    // with three values, two of them alarms, adds two entries with the same time.
                    var alarmEntries = datalogUpdate.UpdateInfo.UpdatedValues.Values
                        // (094's logged values carry no channel mapping: the alarms are the values that are datalog alarms.)
                        .Where(d => d.Value is DatalogAlarm)
                        .Select(d => new KeyValuePair<DateTime, DatalogAlarm>(
                            datalogUpdate.UpdateInfo.WindowCursor, (DatalogAlarm) d.Value));
                    deviceAlarmList.AddRange(alarmEntries);
                }, log => !log.StartsWith("finish"));
                // Reverses in place on a worker thread, so the entry received last comes first.
                await Task.Run(() => deviceAlarmList.Reverse()); // Might be heavy
                _currentAlarms = deviceAlarmList;

                LoggedAlarmsChanged?.Invoke(this,
                    new LoggedAlarmsEventArgs { State = LoggedAlarmsEventState.DoneProcessing });
            }
        }

        private void UpdateView(DatalogUpdateInfo obj)
        {
        }

        public Task<IEnumerable<KeyValuePair<DateTime, DatalogAlarm>>> GetAlarmsAsync(Func<KeyValuePair<DateTime, DatalogAlarm>, bool> filter)
        {
            // The field is read when the task runs, so the snapshot reflects whichever list is
            // current then; a null filter makes Where throw inside the task.
            var task = Task.Run<IEnumerable<KeyValuePair<DateTime, DatalogAlarm>>>(() =>
                _currentAlarms.Where(filter).ToList());
            return task;
        }
    }

    public class LoggedAlarmsEventArgs : EventArgs
    {
        public LoggedAlarmsEventState State;
        public IEnumerable<KeyValuePair<DateTime, DatalogAlarm>> UpdatedAlarms;
    }
}

namespace App.Bindings
{
    /// <summary>
    /// Reads the given thread's culture and UI culture once, at construction.
    /// </summary>
    internal sealed class ThreadLanguageService : Ixnemex.Best.Common.DefaultLanguageService
    {
        public ThreadLanguageService(System.Threading.Thread thread) : base(thread.CurrentCulture, thread.CurrentUICulture)
        {
        }
    }
}
