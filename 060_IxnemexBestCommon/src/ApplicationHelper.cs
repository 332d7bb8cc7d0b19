using System;
using System.Windows;
using System.Windows.Threading;

namespace Ixnemex.Best.Common
{
    /// <summary>
    /// Contains helper methods for WPF applications.
    /// </summary>
    public static class ApplicationHelper
    {
        /// <summary>
        /// Gets the dispatcher for the main application window (UI thread).
        /// </summary>
        public static Dispatcher UIDispatcher { get; private set; }

        /// <summary>
        /// Initializes the ApplicationHelperclass.
        /// </summary>
        public static void Initialize()
        {
            // Captures the calling thread's dispatcher, so call this from the UI thread. A second
            // call keeps the first dispatcher unless its thread has ended.
            if (UIDispatcher == null || !UIDispatcher.Thread.IsAlive)
            {
                UIDispatcher = Dispatcher.CurrentDispatcher;
            }
        }

        /// <summary>
        /// Executes an action on the UIDispatcher.
        /// </summary>
        public static void InvokeOnDispatcher(Action action)
        {
            // With no WPF application or dispatcher, or when already on its thread, the action
            // runs synchronously on the caller; this also avoids a blocking Invoke onto the
            // current thread.
            if (Application.Current == null || Application.Current.Dispatcher == null || Application.Current.Dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                // Blocks until the UI thread has run the action; exceptions thrown there propagate
                // to this caller.
                Application.Current.Dispatcher.Invoke(action);
            }
        }

        /// <summary>
        /// Executes an action on the UIDispatcher.
        /// </summary>
        public static void InvokeOnDispatcher<T>(Action<T> action, T message)
        {
            if (Application.Current == null || Application.Current.Dispatcher == null || Application.Current.Dispatcher.CheckAccess())
            {
                action.Invoke(message);
            }
            else
            {
                // The return value of the delegate is discarded; Action<T> returns nothing.
                object result = Application.Current.Dispatcher.Invoke(action, message);
            }
        }

        /// <summary>
        /// Runs the Action as a Function.
        /// </summary>
        public static T InvokeOnDispatcher<T>(Func<T> function)
        {
            if (Application.Current == null || Application.Current.Dispatcher == null || Application.Current.Dispatcher.CheckAccess())
            {
                return function();
            }
            else
            {
                // Blocks the caller until the function has run on the UI thread and returns its
                // value.
                return Application.Current.Dispatcher.Invoke(function);
            }
        }

        /// <summary>
        /// Executes an action on the UIDispatcher in a non blocking mode.
        /// </summary>
        public static void BeginInvokeOnDispatcher(Action action)
        {
            // No access check here, so even on the UI thread the action is queued rather than run
            // inline; it runs immediately only when no application dispatcher exists.
            if (Application.Current == null || Application.Current.Dispatcher == null)
            {
                action();
            }
            else
            {
                // Returns without waiting; exceptions from the action surface on the UI thread,
                // not to this caller.
                DispatcherOperation op = Application.Current.Dispatcher.BeginInvoke(action);
            }
        }

        /// <summary>
        /// Executes an action on the UIDispatcher.
        /// </summary>
        public static void InvokeOnDispatcher<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2)
        {
            if (Application.Current == null || Application.Current.Dispatcher == null || Application.Current.Dispatcher.CheckAccess())
            {
                action(arg1, arg2);
            }
            else
            {
                object result = Application.Current.Dispatcher.Invoke(action, arg1, arg2);
            }
        }
    }
}
