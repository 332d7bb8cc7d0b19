// A stand-in for Android.Runtime of Mono.Android, not the real library.
using System;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
    }

    public static class ResourceIdManager
    {
        /// <summary>Resource ids are fixed at build time here; nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception e)
        {
            Exception = e;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        /// <summary>Raised for an exception that nothing caught on the UI thread.</summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>Offers the exception to the handlers (the UI thread does, for an exception its work leaves uncaught); true when one of them handled it.</summary>
        internal static bool RaiseUnhandled(Exception e)
        {
            var args = new RaiseThrowableEventArgs(e);
            UnhandledExceptionRaiser?.Invoke(null, args);
            return args.Handled;
        }
    }

    public static class Extensions
    {
    }
}
