using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Ixnemex.Best.ViewModel
{
    internal static class ThrottleExtensions
    {
        /// <summary>
        /// Passes on the latest value once the source has been quiet for dueTime, and at the latest
        /// maxWindow after the first value that was not yet passed on.
        /// </summary>
        internal static IObservable<T> ThrottleWithMaxWindow<T>(IObservable<T> source, TimeSpan dueTime, TimeSpan maxWindow, IScheduler scheduler)
        {
            return Observable.Create<T>(observer =>
            {
                var gate = new object();
                var latest = default(T);
                var hasLatest = false;
                var quiet = new SerialDisposable();
                var window = new SerialDisposable();

                void Flush()
                {
                    T value;
                    lock (gate)
                    {
                        if (!hasLatest)
                        {
                            return;
                        }
                        hasLatest = false;
                        value = latest;
                        quiet.Disposable = Disposable.Empty;
                        window.Disposable = null;
                    }
                    observer.OnNext(value);
                }

                var subscription = source.Subscribe(value =>
                {
                    lock (gate)
                    {
                        var first = !hasLatest;
                        latest = value;
                        hasLatest = true;
                        quiet.Disposable = scheduler.Schedule(dueTime, Flush);
                        if (first)
                        {
                            window.Disposable = scheduler.Schedule(maxWindow, Flush);
                        }
                    }
                }, observer.OnError, observer.OnCompleted);

                return new CompositeDisposable(subscription, quiet, window);
            });
        }
    }

    internal static class SchedulerHolder
    {
        /// <summary>The scheduler the slider's throttled cursor updates run on.</summary>
        internal static readonly IScheduler Value = Scheduler.Default;
    }
}
