/*
 * Declares the Rx schedulers for work on the UI thread, the current thread, the thread pool, or
 * immediately.
 */
using System.Reactive.Concurrency;

namespace teldetor.Services {

	public interface ISchedulerService {

		IScheduler UIThread { get; }
		IScheduler CurrentThread { get; }
		IScheduler ThreadPool { get; }
		IScheduler Immediate { get; }
	}
}
