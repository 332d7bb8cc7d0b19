// A stand-in for Xam.Reactive, not the real library: the UI-thread scheduler runs work on the calling
// thread, as UI calls do on this host.
using System.Reactive.Concurrency;

namespace Xam.Reactive.Concurrency
{
    public static class XamarinDispatcherScheduler
    {
        public static IScheduler Current => CurrentThreadScheduler.Instance;
    }
}
