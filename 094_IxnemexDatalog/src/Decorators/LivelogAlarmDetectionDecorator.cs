/*
 * Wraps another live log so each posted value is first written to it and then handed, under a
 * lock, to a subclass that decides which alarms the value raises. The collected alarms are sent as
 * alarm-typed values to a separate decoratee once the lock is released. A set of ids seen since
 * connecting tells the subclass whether a value is the first for its id. A disconnect clears that
 * set and lets the subclass reset its state, and the other members forward to the wrapped log.
 */
using Ixnemex.Alarms;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnemex.Datalog.Decorators
{
    public abstract class LivelogAlarmDetectionDecorator : ILivelog
    {
        private readonly ILivelog livelog;
        private readonly ILivelogDecoratee decoratee;
        /// <summary>
        /// Guards nonStreamedValues and the subclass's alarm state in case posts and disconnects
        /// arrive from different threads.
        /// </summary>
        private readonly object SyncRoot = new object();

        protected LivelogAlarmDetectionDecorator(ILivelog livelog, ILivelogDecoratee decoratee)
        {
            this.livelog = livelog ?? throw new ArgumentNullException(nameof(livelog));
            this.decoratee = decoratee ?? throw new ArgumentNullException(nameof(decoratee));
        }

        /// <summary>
        /// Handles the value by inspecting it for alarms and adding them to the supplied list
        /// </summary>
        protected abstract void HandleValue(TemporalNamedValue value, bool isInitialValueAfterConnect, List<DatalogAlarm> alarmsToPost);

        /// <summary>
        /// The decorator was notified of a disconnection and should reset internal state
        /// </summary>
        protected abstract void HandleDisconnect();

        /// <summary>
        /// Holds the ids seen since the last disconnect; it is read and changed only inside
        /// SyncRoot.
        /// </summary>
        private HashSet<string> nonStreamedValues = new HashSet<string>();

        private Task PostAlarm(IEnumerable<DatalogAlarm> alarms, DateTime time)
        {
            // Each alarm becomes one named value keyed by its id in invariant culture, so id 42
            // ends in ".Alarms.42", and all share the same time.
            var alarmValues = alarms.Select(a => ($"{Constants.DatalogProtocol.InternalValuePrefix}{Constants.DatalogProtocol.CachedValuesPrefix}.Alarms.{a.Id.ToString(CultureInfo.InvariantCulture)}", new LoggedValue(time, a, LoggedValueType.Alarm, null))).ToList();

            return decoratee.PostAsync(alarmValues, time);
        }

        private bool IsFirstValueSinceConnect(string id)
        {
            // Add returns true only when the id was not yet present, so the first value per id
            // after a disconnect reports true and later ones false.
            return nonStreamedValues.Add(id);
        }

        public async Task PostAsync(TemporalNamedValue value)
        {
            var alarmsToPost = new List<DatalogAlarm>();

            await ((IDatalog)livelog).PostAsync(value);

            lock (SyncRoot)
            {
                HandleValue(value, IsFirstValueSinceConnect(value.Id), alarmsToPost);
            }

            // The awaited post runs after the lock is released, since the lock cannot span an
            // await.
            if (alarmsToPost.Any())
            {
                await PostAlarm(alarmsToPost, value.Time);
            }
        }

        public async Task PostAsync(IEnumerable<TemporalNamedValue> values)
        {
            var alarmsToPost = new List<DatalogAlarm>();

            await ((IDatalog)livelog).PostAsync(values);

            lock (SyncRoot)
            {
                foreach (var v in values)
                {
                    HandleValue(v, IsFirstValueSinceConnect(v.Id), alarmsToPost);
                }
            }

            if (alarmsToPost.Any())
            {
                // All alarms from a batch take the time of the first value in the batch.
                await PostAlarm(alarmsToPost, values.First().Time);
            }
        }

        public async Task PostDisconnectedAsync()
        {
            await livelog.PostDisconnectedAsync();
            lock (SyncRoot)
            {
                // Clearing before HandleDisconnect makes the next value for every id count as
                // initial again.
                nonStreamedValues.Clear();
                HandleDisconnect();
            }
        }

        public long Capacity => livelog.Capacity;

        public void CopyTo(string destinationPath)
        {
            livelog.CopyTo(destinationPath);
        }

        public long Size => livelog.Size;

        public bool Dirty => livelog.Dirty;

        public string FileName => livelog.FileName;

        public IObservable<DatalogUpdateInfo> IncrementalUpdateObservable => livelog.IncrementalUpdateObservable;

        public DatalogSource DatalogSource => livelog.DatalogSource;

        public DatalogWindow GetDatalogWindow()
        {
            return livelog.GetDatalogWindow();
        }

        public virtual void Dispose()
        {
            livelog.Dispose();
        }

        public Task<DatalogUpdateInfo> RequestSnapshotAsync(DateTime dateTime)
        {
            return livelog.RequestSnapshotAsync(dateTime);
        }

        public Task RequestFullUpdateAsync(IProgress<int> progress = null)
        {
            return ((IDatalog)livelog).RequestFullUpdateAsync(progress);
        }

        public Task RequestFullUpdateAsync(Action<DatalogUpdate> callback, Func<string, bool> filter = null)
        {
            return ((IDatalog)livelog).RequestFullUpdateAsync(callback, filter);
        }
    }
}
