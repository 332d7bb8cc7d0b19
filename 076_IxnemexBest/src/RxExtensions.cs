using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

namespace Ixnemex.Best {
    internal static class RxExtensions {
        /// <summary>
        /// Throttles the source, but emits the latest value at the latest when the max time has passed.
        /// </summary>
        public static IObservable<T> ThrottleWithMaxWindow<T>(this IObservable<T> source, TimeSpan throttle, TimeSpan maxTime, IScheduler scheduler = null)
        {
            // Publish shares one subscription to the source between the window boundaries and the
            // windows themselves.
            return source.Publish(p => p
                .Window(() => {
                    var throttled = p.Throttle(throttle, scheduler ?? Scheduler.Default);
                    var delayed = p.Delay(maxTime, scheduler ?? Scheduler.Default);
                    // Each window closes at whichever fires first: a quiet gap of throttle, or
                    // maxTime after the first value in the window. With 100 ms and 1 s, a steady
                    // stream still yields a value every second.
                    return Observable.Amb(throttled, delayed);
                })
                .SelectMany(window => window.TakeLast(1)));
        }
    }
}
