/*
 * Wraps an ILoggedData store as an IDatalog. Values posted asynchronously are written to the store
 * and echoed as partial DatalogUpdateInfo messages on an incremental subject, while snapshot
 * requests read values at a given time and return them as full updates. Full updates come from
 * GetFullDatalogUpdates and go either to a caller's callback or to the full-update subject.
 * Consumers reach both subjects only through read-only observables. Static factories build an
 * instance from a protobuf stream, which is cleaned first, or from a SQLite file, and the instance
 * disposes the store it was given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Ixnemex.Common.Logging;
using Ixnemex.Core;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog.Core;
using Ixnemex.Datalog.Csv;
// using Ixnemex.Datalog.LoggedData.Protobuf.Serializers; (namespace declared nowhere in the suite; nothing from it is used)

namespace Ixnemex.Datalog
{
	public partial class SimpleDatalog : IDatalog, IDisposable
	{
		/// <summary>
		/// Shared by all instances; OpenLoggedData also hands it to the SQLite store.
		/// </summary>
		public static readonly Microsoft.Extensions.Logging.ILogger Log = ApplicationLogging.CreateLogger($"{nameof(SimpleDatalog)}");

		/// <summary>
		/// Raised by PostAsync whenever values are written to the store; derived classes can change
		/// it through the protected setter.
		/// </summary>
		public bool Dirty { get; protected set; }

		public ILoggedData LoggedData { get { return loggedData; } }

		/// <summary>
		/// Lets derived classes publish on the same subject that IncrementalUpdateObservable
		/// exposes.
		/// </summary>
		protected ISubject<DatalogUpdateInfo> IncrementalObservable { get { return incrementalDatalogUpdates; } }

		public Task PostAsync (TemporalNamedValue value)
		{
			var task = Task.Run(() => {
				// A time-change-only value is not logged and does not mark the datalog dirty, but
				// it is still published below.
				if (!value.TimeChangeOnly) {
					loggedData.LogValue(value.Id, value.Value, value.Time, LoggedValueType.NA);
					Dirty = true;
				}

				// The window is read after logging, so it already includes a value written just
				// above.
				var startTime = loggedData.WindowStartTime;
				var endTime = loggedData.WindowEndTime;

				if (value.TimeChangeOnly) {

					// Only the published end time moves forward; the store's window stays as it
					// is.
					if (value.Time > endTime) {
						endTime = value.Time;
					};
				}

				var datalogUpdateInfo = new DatalogUpdateInfo (startTime, endTime, value.Time
				                                               , new Dictionary<string, LoggedValue>(){
					{ value.Id, new LoggedValue(value.Time, value.Value, LoggedValueType.NA) }
				}, DatalogUpdateInfoMode.Partial);

				try {
					// Any exception raised while publishing is caught, so it never faults the
					// returned task.
					this.IncrementalObservable.OnNext (datalogUpdateInfo);

				} catch (Exception ex) {
				}
			});
			return task;
		}


		public Task PostAsync(IEnumerable<TemporalNamedValue> values)
        {
            var task = Task.Run(() => {

                // Groups follow the first appearance of each time in the input. Example: A(real)
                // and B(time-only) at t1 plus C(real) at t2 give three separate partial updates:
                // A, then B, then C.
                var groupedValues = values.GroupBy(c => c.Time);

                foreach (var groupedTimeValue in groupedValues)
                {

                    // Key true marks values to be logged; key false marks time-change-only values.
                    var groupedByIfTimeChangeOnly = groupedTimeValue.GroupBy(c => !c.TimeChangeOnly);

                    foreach (var kvp in groupedByIfTimeChangeOnly)
                    {

                        if (kvp.Key) {
                            var result = kvp.Select (c => (c.Id, c.Value, c.Time, LoggedValueType.NA));

                            if (result.Any()) {

                                // Each group of real values at one time is written in a single
                                // batch call.
                                bool written = loggedData.LogValues (result);
                                Dirty = true;
                            }
                        }

                        var startTime = loggedData.WindowStartTime;
                        var endTime = loggedData.WindowEndTime;

                        if (!kvp.Key) {

                            if (groupedTimeValue.Key > endTime) {
                                endTime = groupedTimeValue.Key;
                            };
                        }

                        var datalogUpdateInfo = new DatalogUpdateInfo (startTime, endTime, groupedTimeValue.Key 
                                                                       , kvp.ToDictionary (c => c.Id, c => new LoggedValue (groupedTimeValue.Key, c.Value, LoggedValueType.NA)), DatalogUpdateInfoMode.Partial);

                        try {
                            this.IncrementalObservable.OnNext (datalogUpdateInfo);

                        } catch (Exception ex) {
                        }
                    }
                }
            });

            return task;
        }


        public Task<DatalogUpdateInfo> RequestSnapshotAsync(DateTime dateTime)
        {
            var task = Task.Run(() => {

                DateTime loggedDateTime = dateTime;
                // DateTime.MaxValue stands for the latest point: values are still looked up at
                // MaxValue, but each one is stamped with the store's LogEndTime. The update itself
                // keeps the requested time.
                if (dateTime == DateTime.MaxValue)
                {
                    loggedDateTime = loggedData.LogEndTime;
                }

                var datalogUpdateInfo = new DatalogUpdateInfo(loggedData.WindowStartTime, loggedData.WindowEndTime, dateTime,
                                               loggedData.GetValuesAtTime(dateTime).ToDictionary(c => c.Key, c=> new LoggedValue(loggedDateTime, c.Value, LoggedValueType.NA)), DatalogUpdateInfoMode.Full);

				return datalogUpdateInfo;
            });
            return task;
        }

		public Task<DatalogUpdateInfo> RequestSnapshotWithLookAheadAsync(DateTime dateTime)
		{
			var task = Task.Run(() =>
			{
				var startDateTime = loggedData.WindowStartTime;
				var endDateTime = loggedData.WindowEndTime;
				var snapshotDateTime = dateTime;

				// Every value is stamped with the requested time rather than its own logged time.
				var datalogUpdateInfo = new DatalogUpdateInfo(
					startDateTime,
					endDateTime,
					snapshotDateTime,
					loggedData.GetValuesAtTimeOrFirst(dateTime).ToDictionary(c => c.Key, c => new LoggedValue(dateTime, c.Value, LoggedValueType.NA)), DatalogUpdateInfoMode.Full);

				return datalogUpdateInfo;
			});
			return task;
		}

		public Task RequestFullUpdateAsync(IProgress<int> progress)
        {
            var task = Task.Run(() =>
            {

                // No filter is applied, and updates go to FullUpdateObservable subscribers rather
                // than to a callback.
                GetFullDatalogUpdates((datalogUpdate) => {
                    fullDatalogUpdates.OnNext(datalogUpdate);
                }, null);

            });

            return task;

        }


        public Task RequestFullUpdateAsync(Action<DatalogUpdate> callback, Func<string, bool> filter = null)
        {
            var task = Task.Run(() => {
                // Updates reach only the callback; the full-update subject is not used.
                GetFullDatalogUpdates(callback, filter);
            });

            return task;
        }

        public DatalogWindow GetDatalogWindow()
        {
            return new DatalogWindow(loggedData.WindowStartTime, loggedData.WindowEndTime);
        }

        public IObservable<DatalogUpdateInfo> IncrementalUpdateObservable
        {
            // The wrapper is created on first access and cached, and it hides OnNext from
            // consumers.
            get => incrementalDatalogUpdatesObservable ?? (incrementalDatalogUpdatesObservable = incrementalDatalogUpdates.AsObservable<DatalogUpdateInfo>());
        }

        public IObservable<DatalogUpdate> FullUpdateObservable
        {
            get => fullDatalogUpdatesObservable ?? (fullDatalogUpdatesObservable = fullDatalogUpdates.AsObservable<DatalogUpdate>());
        }

        public DatalogSource DatalogSource { get { return source; } }

        #region IDisposable Support

        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // This code added to correctly implement the disposable pattern.
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated calls do nothing, so the store is disposed at most once.
            if (!disposedValue)
            {
                if (disposing)
                {
                    this.loggedData.Dispose();
                }

                disposedValue = true;
            }
        }
        #endregion

        [Obsolete("Use overloaded method without the nameToUnitDictionary parameter.")]
        public static SimpleDatalog DeserializeFromStream(string filePath, Stream stream, System.Collections.Immutable.ImmutableDictionary<string, string> nameToUnitDictionary)
        {
            // The dictionary is ignored; the call simply forwards to the newer overload.
            return DeserializeFromStream(filePath, stream);
        }

        public static SimpleDatalog DeserializeFromStream(string fileName, Stream stream)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException(nameof(fileName));
            }

            // The extension test ignores case. Every other name is opened as a SQLite file path,
            // and the stream is not read.
            if (fileName.EndsWith(".dll", System.StringComparison.OrdinalIgnoreCase))
            {
                return DeserializeProtobufLoggedData(stream);
            }
            else
            {
                return OpenLoggedData(fileName);
            }
        }

        public static SimpleDatalog DeserializeProtobufLoggedData(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

			var loggedData = LoggedDataProtobufSerializer.Deserialize(stream);

            //*** To eliminate duplicates and duplicates and smooth out the log ***//
            foreach (var channel in loggedData.Channels)
            {
                // When two neighbouring entries share a time, the earlier one is removed and i
                // steps back so the same index is checked again. Example: times [1,1,1,2] become
                // [1,2], keeping the third value at time 1.
                for (int i = 0; i < channel.Value.Count - 1; i++)
                {
                    var value = channel.Value[i];
                    if (value.Time == channel.Value[i + 1].Time)
                    {
                        channel.Value.RemoveAt(i);
                        i--;
                    }
                }

                // Empty channels get no end value because there is nothing to copy.
                if (channel.Value.Count == 0)
                    continue;

                // journal files sometimes don't contain last value, so we add one to be series is at least the window end time in length
                var endValue = channel.Value.Last();
                // Copies the last value and its type to WindowEndTime, so the series reaches the
                // window end.
                if (loggedData.WindowEndTime != endValue.Time)
                    channel.Value.Add(new LoggedValue(loggedData.WindowEndTime, endValue.Value, endValue.LoggedValueType));
            }

            return new SimpleDatalog(DatalogSource.Livelog, loggedData);
        }

        public static SimpleDatalog OpenLoggedData(string path)
        {
            // The store is given the class's shared logger and then opened at the path.
            var loggedData = new SQLiteLoggedData(Log);
            loggedData.Open(path);
            return new SimpleDatalog(DatalogSource.Livelog, loggedData);
        }

        public Task<bool> CsvExport(System.IO.TextWriter writer,
                                    UnitConverter unitConverter,
                                    Func<string, string> idToDisplayNameFunc,
                                    System.Collections.Immutable.ImmutableDictionary<string, string> nameToUnitDictionary,
                                    LoggedDataCsvExport.IRegisterAccessInfoProvider registerAccessInfoProvider)
        {
            if (writer == null)
            {
                throw new ArgumentNullException(nameof(writer));
            }

            // The export runs synchronously on the caller's thread; its result is returned as an
            // already completed task.
            var csv = new LoggedDataCsvExport(loggedData, registerAccessInfoProvider);
            var result = csv.SerializeToStream(writer, unitConverter, idToDisplayNameFunc, nameToUnitDictionary);
            return Task.FromResult(result);
        }

        private bool disposedValue = false; // To detect redundant calls
        /// <summary>
        /// Owned by this instance and disposed by Dispose(true).
        /// </summary>
        private readonly ILoggedData loggedData;

        IObservable<DatalogUpdateInfo> incrementalDatalogUpdatesObservable;
        IObservable<DatalogUpdate> fullDatalogUpdatesObservable;
        private readonly DatalogSource source;
        /// <summary>
        /// Written by PostAsync and by derived classes through IncrementalObservable.
        /// </summary>
        private readonly ISubject<DatalogUpdateInfo> incrementalDatalogUpdates = new Subject<DatalogUpdateInfo>();
        /// <summary>
        /// Written only by the progress overload of RequestFullUpdateAsync.
        /// </summary>
        private readonly ISubject<DatalogUpdate> fullDatalogUpdates = new Subject<DatalogUpdate>();

        public SimpleDatalog(DatalogSource source, ILoggedData loggedData)
        {
            // The source value is not checked; only the store must be present.
            if (loggedData == null)
            {
                throw new ArgumentNullException("loggedData");
            }

            this.loggedData = loggedData;
            this.source = source;
        }
    }
}
