/*
 * Provides an ILivelog that holds no data: it reports zero size, unbounded capacity and a clean
 * state, and completes every post or update request at once without doing anything. Its only state
 * is a time window fixed at construction, which both GetDatalogWindow and RequestSnapshotAsync
 * return. It also exposes an update stream that never emits.
 */
using Ixnemex.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Ixnemex.Datalog
{
    public class NullLivelog : ILivelog
    {
        public long Capacity => long.MaxValue;

        public long Size => 0;

        public bool Dirty => false;

        public string FileName => nameof(NullLivelog);

        public IObservable<DatalogUpdateInfo> IncrementalUpdateObservable => _updateSubject;
        /// <summary>
        /// Start and end both come from DateTime.Now at construction, so the window has zero or
        /// near-zero length and never moves.
        /// </summary>
        private DatalogWindow _datalogWindow = new DatalogWindow(DateTime.Now, DateTime.Now);
        private EmptyObservable _updateSubject = new EmptyObservable();
        public DatalogSource DatalogSource => DatalogSource.Livelog;

        #region NONOPERATIONS!
        public void CopyTo(string destinationPath)
        { }

        public void Dispose()
        { }

        public DatalogWindow GetDatalogWindow()
            => _datalogWindow;

        public System.Threading.Tasks.Task PostAsync(TemporalNamedValue value)
            => System.Threading.Tasks.Task.CompletedTask;

        public System.Threading.Tasks.Task PostAsync(IEnumerable<TemporalNamedValue> values)
            => System.Threading.Tasks.Task.CompletedTask;

        public System.Threading.Tasks.Task PostDisconnectedAsync()
            => System.Threading.Tasks.Task.CompletedTask;

        public System.Threading.Tasks.Task RequestFullUpdateAsync(IProgress<int> progress = null)
            => System.Threading.Tasks.Task.CompletedTask;

        public System.Threading.Tasks.Task RequestFullUpdateAsync(Action<DatalogUpdate> callback, Func<string, bool> filter = null)
            => System.Threading.Tasks.Task.CompletedTask;
        /// <summary>
        /// The requested time is ignored, so every snapshot spans the fixed window, is stamped at
        /// its start, holds an empty value dictionary and is marked Full.
        /// </summary>
        public System.Threading.Tasks.Task<DatalogUpdateInfo> RequestSnapshotAsync(DateTime dateTime)
            => System.Threading.Tasks.Task.FromResult(new DatalogUpdateInfo(_datalogWindow.Start, _datalogWindow.End, _datalogWindow.Start,
                new Dictionary<string, LoggedValue>(), DatalogUpdateInfoMode.Full));
        #endregion

        private class EmptyObservable
            : IObservable<DatalogUpdateInfo>
        {
            /// <summary>
            /// The observer is never called, not even OnCompleted, and the returned object serves
            /// only as the handle for the caller to dispose.
            /// </summary>
            public IDisposable Subscribe(IObserver<DatalogUpdateInfo> observer)
            {
                return new MemoryStream();
            }
        }
    }
}
