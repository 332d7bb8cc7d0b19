/*
 * Runs every task queued to it, one at a time and in queue order, on a single long-running worker
 * started by the constructor. Inline execution is always refused, so a task never runs on the
 * thread that waits for it. Cancelling the exposed CancellationTokenSource ends the worker, and
 * SchedulerTask shows when it has stopped.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Tasks
{
    public class SingleThreadTaskSchduler : TaskScheduler
    {
        private readonly Task _task;
        private readonly BlockingCollection<Task> _taskQueue = new BlockingCollection<Task>();
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        public SingleThreadTaskSchduler()
        {  
            var token = _cancellationTokenSource.Token;  
            _task = Task.Factory.StartNew(() =>
            {
                while (!token.IsCancellationRequested)  
                {  
                    // Blocks while the queue is empty; when the token is cancelled, the
                    // enumeration throws OperationCanceledException, which ends the worker task as
                    // cancelled.
                    foreach (var task in _taskQueue.GetConsumingEnumerable(token))  
                    {
                        try
                        {
                            // Exceptions caught here are dropped, so the loop keeps serving the
                            // queue.
                            TryExecuteTask(task);
                        }
                        catch (Exception)
                        {
                        }
                    }  
                }
                return true;  
            }, token, TaskCreationOptions.LongRunning, TaskScheduler.Default); 
        }

        public Task SchedulerTask
        {
            get { return _task; }
        }

        public CancellationTokenSource CancellationTokenSource
        {
            get { return _cancellationTokenSource; }
        }

        protected override void QueueTask(Task task)
        {
            _taskQueue.Add(task);
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            return false;
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            // Returns a snapshot of tasks still waiting, which debuggers use to list what is
            // pending.
            return _taskQueue.ToArray();
        }
    }
}
