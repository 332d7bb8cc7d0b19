using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common
{
    /// <summary>
    /// Application-wide scheduling: work that touches the UI runs on the scheduler of the UI thread.
    /// </summary>
    public static class ApplicationIoC
    {
        /// <summary>
        /// The scheduler of the calling thread's synchronization context (the dispatcher on the UI
        /// thread), or the default scheduler where the thread has none.
        /// </summary>
        public static TaskScheduler CurrentScheduler()
        {
            return SynchronizationContext.Current != null
                ? TaskScheduler.FromCurrentSynchronizationContext()
                : TaskScheduler.Default;
        }
    }
}
