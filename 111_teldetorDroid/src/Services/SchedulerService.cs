using System.Reactive.Concurrency;
using teldetor.Services;

namespace teldetor.Droid.Services
{
    /// <summary>
    /// The schedulers the app observes on; UI work runs on the thread that runs the activities.
    /// </summary>
    public class SchedulerService : ISchedulerService
    {
        public IScheduler UIThread => CurrentThreadScheduler.Instance;

        public IScheduler CurrentThread => CurrentThreadScheduler.Instance;

        public IScheduler ThreadPool => ThreadPoolScheduler.Instance;

        public IScheduler Immediate => ImmediateScheduler.Instance;
    }
}
