using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.Common.Tasks
{
    /// <summary>
    /// Runs every queued task in order on one long-running thread taken from the default scheduler.
    /// </summary>
    public class SingleThreadTaskScheduler : TaskScheduler, System.IDisposable
    {
        private readonly BlockingCollection<Task> _tasks;
        private readonly Task _schedulerTask;
        private readonly CancellationTokenSource _cancellationTokenSource;
        private bool _disposed;

        /// <summary>
        /// Creates a new scheduler instance.
        /// </summary>
        public SingleThreadTaskScheduler()
        {
            _tasks = new BlockingCollection<Task>();
            _cancellationTokenSource = new CancellationTokenSource();

            var cancellationToken = CancellationTokenSource.Token;
            _schedulerTask = Task.Factory.StartNew(() =>
            {
                // The outer loop restarts consumption after an OperationCanceledException until
                // cancellation is requested or the scheduler is disposed.
                while (!cancellationToken.IsCancellationRequested && !_disposed)
                {
                    try
                    {
                        // Blocks until a task arrives and ends once CompleteAdding is called and
                        // the queue is drained.
                        foreach (var task in _tasks.GetConsumingEnumerable(cancellationToken))
                        {
                            if (cancellationToken.IsCancellationRequested)
                                break;
                            try
                            {
                                // Exceptions from a task are kept on that task by TryExecuteTask;
                                // the catch stops anything else from ending the worker thread.
                                TryExecuteTask(task);
                            }
                            catch (System.Exception)
                            {
                                // ignored
                            }
                        }
                    }
                    catch (System.OperationCanceledException)
                    {
                        // ignored
                    }
                }
                return true;
            }, cancellationToken, TaskCreationOptions.LongRunning, Default);
        }

        /// <summary>
        /// The scheduler task.
        /// </summary>
        public Task SchedulerTask => _schedulerTask;

        /// <summary>
        /// The CancellationTokenSource to stop the scheduler gracefully.
        /// </summary>
        public CancellationTokenSource CancellationTokenSource => _cancellationTokenSource;

        /// <summary>
        /// returns true if the current task scheduler is this scheduler.
        /// </summary>
        public bool CanExecuteInline => Id == TaskScheduler.Current.Id;

        protected override void QueueTask(Task task)
        {
            if (_disposed)
                throw new System.ObjectDisposedException("SingleThreadTaskScheduler");

            // Tasks attached to a parent run at once when the caller already runs on the scheduler
            // thread, as the operation scheduler attaches them there; any other task waits in the
            // queue. A task that already ran or was cancelled is left as it is.
            if ((task.CreationOptions & TaskCreationOptions.AttachedToParent) ==
                TaskCreationOptions.AttachedToParent && CanExecuteInline)
            {
                TryExecuteTask(task);
            }
            else
            {
                // After Dispose calls CompleteAdding, new tasks are dropped silently and never
                // run.
                if (!_tasks.IsAddingCompleted)
                    _tasks.Add(task);
            }
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            if (_disposed)
                throw new System.ObjectDisposedException("SingleThreadTaskScheduler");
            // Inline execution is allowed only for already queued tasks when the caller is already
            // running under this scheduler, keeping work on the single thread.
            if (taskWasPreviouslyQueued)
                if (CanExecuteInline)
                    return TryExecuteTask(task);

            return false;
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            if (_disposed)
                throw new System.ObjectDisposedException("SingleThreadTaskScheduler");
            return _tasks.ToArray();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // CompleteAdding lets the worker finish tasks already queued before its loop ends;
                // the cancellation source is not cancelled or disposed here.
                if (disposing)
                    _tasks.CompleteAdding();
                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
