/*
 * SimpleDatalog wraps a LoggedData store and turns every read, write, export and save into a small
 * nested operation object. Each operation is queued as a task on one private task scheduler, so
 * callers get a Task and never touch LoggedData directly. Posted values are appended to the store,
 * unless they are synchronizing, and then announced as partial updates on the incremental
 * observable. A full update replays the stored values to a callback, or to FullUpdateObservable,
 * framed by a Start and a Stop message. Saving to a stream clears the dirty flag that Post sets,
 * and a static factory rebuilds an instance from a saved stream.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Best.Common.Alarms;
using Ixnemex.Best.Common.Extensions;
using Ixnemex.Best.Common.Tasks;
using Ixnemex.Common.Extensions;
using Ixnemex.Communication.Results;
using Ixnemex.Core.Diagnostics;
using Ixnemex.Core.Extensions;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using static Ixnemex.Best.Common.Datalog.LoggedDataCsvExport;
using Ixnemex.Datalog;
using System.Reactive.Linq;
using Ixnemex.Communication;

namespace Ixnemex.Best.Common.Datalog
{
    public class SimpleDatalog :
        IDatalog
    {
        /// <summary>
        /// Passed by the convenience constructor as the second LoggedData constructor argument,
        /// next to the maximum logged values count.
        /// </summary>
        internal const Int64 cLimitGraphPoints = 1000;

        private readonly LoggedData cLoggedData;
        private readonly IRegisterAccessInfoProvider cAccessInfoProvider;
        /// <summary>
        /// Set to true by every non-synchronizing Post and back to false after a SerializeOperation
        /// completes; both writes happen inside queued operations, while the getter reads it from
        /// any thread without a lock.
        /// </summary>
        private Boolean cDirty;
        /// <summary>
        /// Every public request goes through ExecuteVoid or Execute onto this scheduler. The nested
        /// operations read and change LoggedData with no locking shared between them, so they
        /// depend on this scheduler to run them one at a time.
        /// </summary>
        private readonly SingleThreadTaskSchduler cLogTaskScheduler = new SingleThreadTaskSchduler();
        /// <summary>
        /// Receives one Partial DatalogUpdateInfo per posted value, from UpdateOperation.
        /// </summary>
        private readonly ISubject<DatalogUpdateInfo> cIncrementalUpdatesSubject = new Subject<DatalogUpdateInfo>();
        private readonly ISubject<DatalogUpdateInfo> cSnapshotSubject = new Subject<DatalogUpdateInfo>();
        /// <summary>
        /// GetFullDatalogUpdate uses OnNext of this subject as its callback, so a parameterless
        /// full update is delivered through FullUpdateObservable.
        /// </summary>
        private readonly ISubject<DatalogUpdate> cFullUpdateSubject = new Subject<DatalogUpdate>();
        private readonly System.Collections.Immutable.ImmutableDictionary<string, string> cUnits;
        /// <summary>
        /// These three fields cache AsObservable wrappers, created on first access, so subscribers
        /// can listen but cannot push values into the subjects.
        /// </summary>
        private IObservable<DatalogUpdateInfo> cSnapshotObservable;
        private IObservable<DatalogUpdateInfo> cIncrementalUpdatesObservable;
        private IObservable<DatalogUpdate> cFullUpdatesObservable;
        private readonly DatalogSource cDatalogSource;

        /// <summary>
        /// Convenience constructor that builds an empty LoggedData from maxLoggedValuesCount, which
        /// defaults to 0, and cLimitGraphPoints.
        /// </summary>
        public SimpleDatalog(
             DatalogSource source,
            System.Collections.Immutable.ImmutableDictionary<string, string> nameToUnitDictionary,
            IRegisterAccessInfoProvider registerAccessInfoProvider,
            Int32 maxLoggedValuesCount = 0)
            : this(
                source,
                new LoggedData(maxLoggedValuesCount, cLimitGraphPoints),
                nameToUnitDictionary,
                registerAccessInfoProvider)
        { }

        /// <summary>
        /// loggedData is required. A null unit dictionary becomes an empty immutable dictionary,
        /// while source and the access-info provider are stored unchecked.
        /// </summary>
        public SimpleDatalog(
            DatalogSource source,
            LoggedData loggedData,
            System.Collections.Immutable.ImmutableDictionary<string, string> nameToUnitDictionary,
            IRegisterAccessInfoProvider registerAccessInfoProvider)
        {
            if (loggedData == null) throw new ArgumentNullException("loggedData");

            cLoggedData = loggedData;
            cUnits = nameToUnitDictionary ?? System.Collections.Immutable.ImmutableDictionary<String, String>.Empty;
            cDatalogSource = source;
            this.cAccessInfoProvider = registerAccessInfoProvider;
        }

        /// <summary>
        /// True when values have been logged since construction or since the last
        /// SerializeToStream; a deserialized instance starts as false.
        /// </summary>
        public Boolean Dirty
        {
            get { return cDirty; }
            private set { cDirty = value; }
        }

        public System.Collections.Immutable.ImmutableDictionary<String, String> Units
        {
            get { return cUnits; }
        }

        #region Protected properties

        protected LoggedData LoggedData
        {
            get 
            { 
                return cLoggedData;
            }
        }

        #endregion

        /// <summary>
        /// Queues an append without returning the task, so the caller cannot wait for it or see its
        /// failure; posts still run in the order the scheduler takes them.
        /// </summary>
        public void Post(TemporalValueInfo value)
        {
            var operation = new UpdateOperation(this, value);

            ExecuteVoid(operation);
        }

        /// <summary>
        /// Snapshot of all values at dateTime, with the store's current first and last timestamps,
        /// produced on the scheduler.
        /// </summary>
        public Task<DatalogUpdateInfo> RequestSnapshotAsync(DateTime dateTime)
        {
            return Execute(new GetDatalogSnapshotOperation(this, dateTime));
        }

        public Task<DatalogUpdateInfo> RequestSnapshotWithLookAheadAsync(DateTime dateTime)
        {
            return Execute(new GetDatalogSnapshotWithLookAheadOperation(this, dateTime));
        }

        /// <summary>
        /// Publishes the full replay through FullUpdateObservable rather than to a caller callback.
        /// </summary>
        public Task RequestFullUpdateAsync(IProgress<Int32> progress)
        {
            return ExecuteVoid(new GetFullDatalogUpdate(this));
        }

        /// <summary>
        /// filter is applied to names by LoggedData.GetValues; null means every name is included.
        /// </summary>
        public Task RequestFullUpdateAsync(Action<DatalogUpdate> callback, Func<String, Boolean> filter = null)
        {
            return ExecuteVoid(new GetFullDatalogUpdateWithCallback(this, callback, filter));
        }

        public Task<DatalogWindow> RequestWindowAsync()
        {
            return Execute(new GetDatalogWindowOperation(this));
        }

        #region IDatalog Observables

        /// <summary>
        /// Gets an observable used for updating resoucres(global datalog)
        /// Timestamps are global
        /// Values are not repeated
        /// </summary>
        public IObservable<DatalogUpdateInfo> SnapshotObservable
        {
            get { return cSnapshotObservable ?? (cSnapshotObservable = cSnapshotSubject.AsObservable()); }
        }

        /// <summary>
        /// Gets an observable used to update charts.
        /// Timestamps are global and collected from Logged data
        /// Values are not repeated but collected from per resource timelines
        /// </summary>
        public IObservable<DatalogUpdateInfo> IncrementalUpdateObservable
        {
            get { return cIncrementalUpdatesObservable ?? (cIncrementalUpdatesObservable = cIncrementalUpdatesSubject.AsObservable()); }
        }


        /// <summary>
        /// Gets an observable used to update data views.
        /// Timestamps are local ot resources
        /// Values are repetad depending on resource readout rates
        /// </summary>
        public IObservable<DatalogUpdate> FullUpdateObservable
        {
            get { return cFullUpdatesObservable ?? (cFullUpdatesObservable = cFullUpdateSubject.AsObservable()); }
        }

        public DatalogSource DatalogSource
        {
            get { return cDatalogSource; }
        }

        #endregion

        #region Command queue

        /// <summary>
        /// Disposes the scheduler once; a second call does nothing because of the IsDisposed check.
        /// </summary>
        public void Dispose()
        {
            if (!cLogTaskScheduler.IsDisposed)
                cLogTaskScheduler.Dispose();
        }

        /// <summary>
        /// The operation is passed as the task state object, and the lambda also captures it
        /// directly. CancellationToken.None means a queued operation cannot be cancelled, and any
        /// exception thrown by Execute ends up in the returned task.
        /// </summary>
        private Task ExecuteVoid(IOperation operation)
        {
            return Task.Factory.StartNew(o => (operation).Execute(), operation, CancellationToken.None, TaskCreationOptions.None, cLogTaskScheduler);
        }

        /// <summary>
        /// Same queuing as ExecuteVoid, but the value returned by the operation's Execute becomes
        /// the task result.
        /// </summary>
        private Task<TResult> Execute<TResult>(IOperationWithResult<TResult> operation)
        {
            return Task.Factory.StartNew(o => (operation).Execute(), operation, CancellationToken.None, TaskCreationOptions.None, cLogTaskScheduler);
        }

        #endregion

        #region Internal logic

        #region Nested type: UpdateOperation

        /// <summary>
        /// Appends one posted value and broadcasts it; created per Post and run on the scheduler.
        /// </summary>
        private class UpdateOperation : IOperation
        {
            private readonly SimpleDatalog cDatalog;
            private readonly TemporalValueInfo cValue;

            public UpdateOperation(SimpleDatalog datalog, TemporalValueInfo value)
            {
                if (datalog == null) throw new ArgumentNullException("datalog");
                if (value == null) throw new ArgumentNullException("value");

                this.cDatalog = datalog;
                this.cValue = value;
            }

            public void Execute()
            {
                DateTime firstTimestamp;
                DateTime lastTimestamp;

                // The lock object is this per-Post operation instance, so ordering relative to
                // other operations comes from the scheduler, not from this lock.
                lock (this)
                {
                    // Synchronizing values are neither stored nor counted as a change to the log,
                    // but they still reach subscribers below.
                    if (!this.cValue.IsSynchronizing)
                    {
                        #region Log value
                        Boolean appended = this.cDatalog.cLoggedData.Add(
                           this.cValue.ResourceId,
                           this.cValue.Value,
                           this.cValue.Timestamp,
                           false);

                        // Set dirty flag
                        this.cDatalog.Dirty = true;
                        #endregion
                    }

                    // Both timestamps are read right after the append, so the broadcast window
                    // already includes the new value.
                    firstTimestamp = this.cDatalog.cLoggedData.FirstTimestamp;

                    // A synchronizing value later than the log's end stretches the reported window
                    // to its own time. For example, with the log ending at 10:00:05, a sync value
                    // at 10:00:07 gives 10:00:07, while one at 10:00:03 leaves 10:00:05.
                    lastTimestamp = (this.cValue.IsSynchronizing && this.cValue.Timestamp > this.cDatalog.cLoggedData.LastTimestamp) ?
                        this.cValue.Timestamp :
                        this.cDatalog.cLoggedData.LastTimestamp;
                }

                // The update carries only the single posted resource and its value, which is why
                // it is marked Partial.
                Dictionary<string, object> extras = new Dictionary<string, object>();
                extras.Add(this.cValue.ResourceId, this.cValue.Value);

                // Create update info
                DatalogUpdateInfo updateInfo = new DatalogUpdateInfo(
                    firstTimestamp,
                    lastTimestamp,
                    this.cValue.Timestamp,
                    extras,
                    DatalogUpdateInfoMode.Partial);

                // Inform subscribers about update with data from current log
                try
                {
                    // A subscriber exception is swallowed by the empty catch, so it does not fault
                    // the Post task.
                    this.cDatalog.cIncrementalUpdatesSubject.OnNext(updateInfo);
                }
                // ReSharper disable EmptyGeneralCatchClause
                catch { }
                // ReSharper restore EmptyGeneralCatchClause
            }
        }
        #endregion

        #region Nested type: GetDatalogSnapshotOperation
        /// <summary>
        /// Builds a Full update holding every value LoggedData reports for the requested time,
        /// along with the current log window.
        /// </summary>
        private class GetDatalogSnapshotOperation : IOperationWithResult<DatalogUpdateInfo>
        {
            private readonly SimpleDatalog cDatalog;
            private readonly DateTime cTimeStamp;
            #region Public properties

            public DatalogUpdateInfo Result { get; private set; }
            
            #endregion
            public GetDatalogSnapshotOperation(SimpleDatalog datalog, DateTime timestamp)
            {
                if (datalog == null) throw new ArgumentNullException("datalog");
                this.cDatalog = datalog;
                this.cTimeStamp = timestamp;
            }

            /// <summary>
            /// Runs the explicit IOperation body, which stores Result, and then returns it; the
            /// other result operations follow the same pattern.
            /// </summary>
            public DatalogUpdateInfo Execute()
            {
                ((IOperation)this).Execute();
                return this.Result;
            }

            void IOperation.Execute()
            {
                Result = new DatalogUpdateInfo(
                     this.cDatalog.cLoggedData.FirstTimestamp,
                     this.cDatalog.cLoggedData.LastTimestamp,
                     this.cTimeStamp,
                     this.cDatalog.cLoggedData.GetValues(cTimeStamp),
                     DatalogUpdateInfoMode.Full);
            }
        }
        #endregion

        #region Nested type: GetDatalogSnapshotWithLookAheadOperation

        /// <summary>
        /// Same as GetDatalogSnapshotOperation, but it asks LoggedData for values with look-ahead
        /// at the requested time.
        /// </summary>
        private class GetDatalogSnapshotWithLookAheadOperation : IOperationWithResult<DatalogUpdateInfo>
        {
            private readonly SimpleDatalog cDatalog;
            private readonly DateTime cTimeStamp;
            #region Public properties

            public DatalogUpdateInfo Result { get; private set; }

            #endregion
            public GetDatalogSnapshotWithLookAheadOperation(SimpleDatalog datalog, DateTime timestamp)
            {
                if (datalog == null) throw new ArgumentNullException("datalog");
                this.cDatalog = datalog;
                this.cTimeStamp = timestamp;
            }

            public DatalogUpdateInfo Execute()
            {
                ((IOperation)this).Execute();
                return this.Result;
            }

            void IOperation.Execute()
            {
                Result = new DatalogUpdateInfo(
                     this.cDatalog.cLoggedData.FirstTimestamp,
                     this.cDatalog.cLoggedData.LastTimestamp,
                     this.cTimeStamp,
                     this.cDatalog.cLoggedData.GetValuesWithLookAhead(cTimeStamp),
                     DatalogUpdateInfoMode.Full);
            }
        }
        #endregion

        #region Nested type: GetFullDatalogUpdate
        /// <summary>
        /// Replays the whole log with no filter, delivering each message through OnNext on the
        /// full-update subject.
        /// </summary>
        private class GetFullDatalogUpdate : GetFullDatalogUpdateWithCallback
        {
            public GetFullDatalogUpdate(SimpleDatalog datalog) : base(datalog, datalog.cFullUpdateSubject.OnNext, _ => true)
            {
            }
        }
        #endregion

        #region Nested type: GetFullDatalogUpdateWithCallback
        /// <summary>
        /// Replays the log to a caller callback as one Start message, one Incremental message per
        /// group returned by LoggedData.GetValues, and one Stop message. The callback runs on the
        /// scheduler thread, so other queued operations wait until the replay ends.
        /// </summary>
        private class GetFullDatalogUpdateWithCallback : IOperation
        {
            private readonly SimpleDatalog cDatalog;
            private readonly Action<DatalogUpdate> cCallback;
            private readonly Func<string, bool> cFilter;

            public GetFullDatalogUpdateWithCallback(SimpleDatalog datalog, Action<DatalogUpdate> callback, Func<String, Boolean> filter)
            {
                if (datalog == null) throw new ArgumentNullException("datalog");
                if (callback == null) throw new ArgumentNullException("callback");

                this.cDatalog = datalog;
                this.cCallback = callback;
                // A null filter accepts every name, the same as GetFullDatalogUpdate's filter.
                this.cFilter = filter ?? (_ => true);
            }

            public void Execute()
            {
                // The current values are captured once and attached unchanged to every message of
                // this replay, Start and Stop included.
                var extraValues = this.cDatalog.cLoggedData.GetCurrentValues().ToImmutableDictionary();
                
                // The Start message has no values, and its timestamp is the log's first timestamp.
                cCallback(new DatalogUpdate(DatalogUpdateMode.Start, extraValues, new DatalogUpdateInfo(this.cDatalog.cLoggedData.FirstTimestamp, this.cDatalog.cLoggedData.LastTimestamp, this.cDatalog.cLoggedData.FirstTimestamp, Enumerable.Empty<KeyValuePair<string, object>>().ToDictionary(), DatalogUpdateInfoMode.Partial)));

                // Each group becomes one message stamped with the timestamp of its first element.
                // An empty group would make First throw, and a repeated ResourceId inside a group
                // would make ToDictionary throw; either one faults the task before Stop is sent.
                foreach (IEnumerable<TemporalValueInfo> values in this.cDatalog.cLoggedData.GetValues(cFilter))
                {
                    TemporalValueInfo[] resourceValues = values.ToArray();

                    cCallback(new DatalogUpdate(DatalogUpdateMode.Incremental, extraValues, new DatalogUpdateInfo(this.cDatalog.cLoggedData.FirstTimestamp, this.cDatalog.cLoggedData.LastTimestamp, resourceValues.First().Timestamp, resourceValues.ToDictionary(v => v.ResourceId, v => v.Value), DatalogUpdateInfoMode.Partial)));
                }

                // The Stop message has no values, and its timestamp is the log's last timestamp.
                cCallback(new DatalogUpdate(DatalogUpdateMode.Stop, extraValues, new DatalogUpdateInfo(this.cDatalog.cLoggedData.FirstTimestamp, this.cDatalog.cLoggedData.LastTimestamp, this.cDatalog.cLoggedData.LastTimestamp, Enumerable.Empty<KeyValuePair<string, object>>().ToDictionary(), DatalogUpdateInfoMode.Partial)));
            }
        }
        #endregion

        #region Nested type: GetDatalogWindowOperation
        /// <summary>
        /// Returns just the log's first and last timestamps, read on the scheduler so they match
        /// each other.
        /// </summary>
        private class GetDatalogWindowOperation : IOperationWithResult<DatalogWindow>
        {
            private readonly SimpleDatalog cDatalog;

            #region Public properties

            public DatalogWindow Result { get; private set; }

            #endregion

            public GetDatalogWindowOperation(SimpleDatalog datalog)
            {
                if (datalog == null) throw new ArgumentNullException("datalog");
                this.cDatalog = datalog;
            }

            public DatalogWindow Execute()
            {
                ((IOperation)this).Execute();
                return Result;
            }

            void IOperation.Execute()
            {
                Result = new DatalogWindow(this.cDatalog.cLoggedData.FirstTimestamp, this.cDatalog.cLoggedData.LastTimestamp);
            }
        }
        #endregion

        #region Nested type: GetCsvExportOperation
        /// <summary>
        /// Writes the logged data as CSV through LoggedDataCsvExport on the scheduler thread.
        /// Result is whatever SerializeToCsv returns.
        /// </summary>
        private class GetCsvExportOperation : IOperationWithResult<Boolean>
        {
            private readonly SimpleDatalog cDatalog;
            private readonly TextWriter cWriter;
            private Boolean cResult;
            /// <summary>
            /// The converter, the name function, the units and the provider are stored without null
            /// checks and are passed on to the export as given.
            /// </summary>
            private readonly Ixnemex.Core.Models.Units.UnitConverter cUnitConverter;
            private readonly Func<String, String> cIdToDisplayNameFunc;
            private readonly System.Collections.Immutable.ImmutableDictionary<String, String> cUnits;
            private readonly IRegisterAccessInfoProvider cAccessInfoProvider;

            public GetCsvExportOperation(
                SimpleDatalog datalog, 
                TextWriter writer,
                UnitConverter unitConverter,
                Func<String, String> idToDisplayNameFunc, 
                System.Collections.Immutable.ImmutableDictionary<String, String> units,
                IRegisterAccessInfoProvider registerAccessProvider)
            {
                if (datalog == null) throw new ArgumentNullException("datalog");
                if (writer == null) throw new ArgumentNullException("writer");

                this.cDatalog = datalog;
                cWriter = writer;
                cUnitConverter = unitConverter;
                cIdToDisplayNameFunc = idToDisplayNameFunc;
                cUnits = units;
                cAccessInfoProvider = registerAccessProvider;
            }

            #region Public properties
            public Boolean Result
            {
                get { return cResult; }
                private set { cResult = value; }
            }

            #endregion
            #region Public methods

            public Boolean Execute()
            {
                ((IOperation)this).Execute();
                return Result;
            }

            void IOperation.Execute()
            {
                LoggedDataCsvExport export = new LoggedDataCsvExport(cDatalog.cLoggedData, cAccessInfoProvider);

                Result = export.SerializeToCsv(cWriter, cUnitConverter, cIdToDisplayNameFunc, cUnits);
            }
            #endregion
        }
        #endregion
        #endregion

        #region Serialization

        #region Nested type: SerializeOperation
        /// <summary>
        /// Saves the LoggedData to a stream and then clears the dirty flag.
        /// </summary>
        private class SerializeOperation : IOperationWithResult<Boolean>
        {
            private readonly SimpleDatalog cDatalog;
            private readonly Stream cStream;

            public SerializeOperation(SimpleDatalog datalog, Stream stream)
            {
                if (datalog == null) throw new ArgumentNullException("datalog");
                if (stream == null) throw new ArgumentNullException("stream");

                this.cDatalog = datalog;
                this.cStream = stream;
            }

            #region Public properties

            public Boolean Result { get; private set; }

            #endregion

            #region Save log

            public Boolean Execute()
            {
                ((IOperation)this).Execute();
                return Result;
            }

            void IOperation.Execute()
            {
                // If SerializeTo throws, Dirty stays true, Result is never set and the returned
                // task faults; otherwise Result is always true.
                Ixnemex.Datalog.LoggedData.SerializeTo(cStream, this.cDatalog.cLoggedData);
                this.cDatalog.Dirty = false;

                Result = true;
            }

            #endregion
        }

        #endregion
        #endregion

        #region Save datalog to stream

        /// <summary>
        /// The null check runs on the caller's thread, so a null stream throws right away instead
        /// of faulting the returned task.
        /// </summary>
        public Task<Boolean> SerializeToStream(Stream stream)
        {
            if (stream == null) throw new ArgumentNullException("stream");

            SerializeOperation operation = new SerializeOperation(this, stream);

            return Execute(operation);
        }

        /// <summary>
        /// Rebuilds an instance from a stream written by SerializeToStream. The source is always
        /// DatalogSource.Livelog, whatever it was when the data was saved.
        /// </summary>
        public static SimpleDatalog DeserializeFromStream(Stream stream, System.Collections.Immutable.ImmutableDictionary<string, string> nameToUnitDictionary, IRegisterAccessInfoProvider registerAccessInfoProvider)
        {
            if (stream == null) throw new ArgumentNullException("stream");

            var data = LoggedData.DeserializeFrom(stream);

            return new SimpleDatalog(DatalogSource.Livelog, data, nameToUnitDictionary, registerAccessInfoProvider);
        }
        /// <summary>
        /// Uses this instance's access-info provider but the unit dictionary passed by the caller,
        /// not the Units property. A null writer throws on the caller's thread.
        /// </summary>
        public Task<Boolean> CsvExport(TextWriter writer, UnitConverter unitConverter, Func<String, String> idToDisplayNameFunc, System.Collections.Immutable.ImmutableDictionary<String, String> nameToUnitDictionary)
        {
            if (writer == null) throw new ArgumentNullException("writer");

            GetCsvExportOperation operation = new GetCsvExportOperation(this, writer, unitConverter, idToDisplayNameFunc, nameToUnitDictionary, this.cAccessInfoProvider);

            return Execute(operation);
        }

        #endregion
    }
}
