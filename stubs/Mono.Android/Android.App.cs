// A stand-in for Android.App of Mono.Android, not the real library: the application, activities and their
// lifecycle calls, run by a small host on one UI thread, as Android's main thread runs them.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        private static Application current;

        internal static ActivityHost Host { get; } = new ActivityHost();

        public Application()
        {
            current ??= this;
        }

        public Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            current ??= this;
        }

        /// <summary>The process's application context: the first Application created.</summary>
        public static Context Context => current;

        public override Context ApplicationContext => this;

        /// <summary>The UI thread's context: work posted to it runs in order on the UI thread.</summary>
        public static SynchronizationContext SynchronizationContext => Host.UiContext;

        public virtual void OnCreate()
        {
        }
    }

    /// <summary>
    /// Runs the activity stack: lifecycle transitions and posted UI work are queued and run in order on one UI
    /// thread, so an activity that navigates from its OnCreate sees Android's ordering and no two threads change
    /// the views at once.
    /// </summary>
    internal class ActivityHost
    {
        private readonly object sync = new object();
        private readonly Queue<Action> queue = new Queue<Action>();
        private readonly List<Activity> stack = new List<Activity>();
        private readonly Dictionary<string, object> services = new Dictionary<string, object>();
        private Thread uiThread;

        public ActivityHost()
        {
            UiContext = new UiSynchronizationContext(this);
        }

        public List<Intent> OutsideIntents { get; } = new List<Intent>();

        public SynchronizationContext UiContext { get; }

        public bool IsUiThread => Thread.CurrentThread == uiThread;

        public Activity Top
        {
            get
            {
                lock (sync)
                {
                    return stack.Count > 0 ? stack[stack.Count - 1] : null;
                }
            }
        }

        public object GetSystemService(string name)
        {
            lock (services)
            {
                if (!services.TryGetValue(name, out var service))
                {
                    service = name switch
                    {
                        Context.ConnectivityService => new Android.Net.ConnectivityManager(),
                        Context.LocationService => new Android.Locations.LocationManager(),
                        Context.InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
                        Context.VibratorService => new Android.OS.Vibrator(),
                        _ => null,
                    };
                    services[name] = service;
                }
                return service;
            }
        }

        /// <summary>Queues the work for the UI thread (started with the first work).</summary>
        public void Post(Action action)
        {
            lock (sync)
            {
                queue.Enqueue(action);
                if (uiThread == null)
                {
                    uiThread = new Thread(Loop) { IsBackground = true, Name = "main" };
                    uiThread.Start();
                }
                Monitor.Pulse(sync);
            }
        }

        /// <summary>
        /// The UI thread: runs the queued work in order. An exception that the work does not catch is offered to
        /// the app's handler (AndroidEnvironment.UnhandledExceptionRaiser) and written out, as the log would show it.
        /// </summary>
        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(UiContext);
            while (true)
            {
                Action next;
                lock (sync)
                {
                    while (queue.Count == 0)
                    {
                        Monitor.Wait(sync);
                    }
                    next = queue.Dequeue();
                }
                try
                {
                    next();
                }
                catch (Exception e)
                {
                    var handled = AndroidEnvironment.RaiseUnhandled(e);
                    Console.Error.WriteLine("[Android] " + (handled ? "" : "FATAL ") + "uncaught on the UI thread: " + e);
                }
            }
        }

        public void StartActivity(Context from, Intent intent, int requestCode = -1)
        {
            if (intent.ComponentType == null || !typeof(Activity).IsAssignableFrom(intent.ComponentType))
            {
                // No other app is installed here: outside intents (share, mail, browser) are only recorded.
                lock (OutsideIntents)
                {
                    OutsideIntents.Add(intent);
                }
                Console.WriteLine("[Android] outside intent: " + intent.Action + " " + intent.Data);
                return;
            }
            // From the UI thread the launch is queued (Android's order); a start from another thread (the host's)
            // returns once the activity is created.
            if (IsUiThread)
            {
                Post(() => Launch(from as Activity, intent, requestCode));
            }
            else
            {
                UiContext.Send(_ => Launch(from as Activity, intent, requestCode), null);
            }
        }

        private void Launch(Activity caller, Intent intent, int requestCode)
        {
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType, true);
            activity.Intent = intent;
            activity.Caller = caller;
            activity.RequestCode = requestCode;
            var previous = Top;
            if (previous != null && previous.State == Activity.LifeState.Resumed)
            {
                previous.PerformPause();
            }
            lock (sync)
            {
                stack.Add(activity);
            }
            activity.PerformCreate();
            activity.PerformStart();
            activity.PerformResume();
            if (previous != null && previous.State == Activity.LifeState.Paused)
            {
                previous.PerformStop();
            }
        }

        public void Finish(Activity activity)
        {
            Post(() =>
            {
                bool wasTop;
                lock (sync)
                {
                    if (!stack.Contains(activity))
                    {
                        return;
                    }
                    wasTop = Top == activity;
                    stack.Remove(activity);
                }
                if (activity.State == Activity.LifeState.Resumed)
                {
                    activity.PerformPause();
                }
                var next = wasTop ? Top : null;
                if (next != null && next.State == Activity.LifeState.Stopped)
                {
                    next.PerformRestart();
                    next.PerformStart();
                    next.PerformResume();
                }
                if (activity.State != Activity.LifeState.Stopped)
                {
                    activity.PerformStop();
                }
                activity.PerformDestroy();
                if (wasTop && activity.Caller != null && activity.RequestCode >= 0)
                {
                    activity.Caller.DeliverResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                }
            });
        }
    }

    /// <summary>The UI thread's context: posted work is queued for the UI thread; sent work runs there and is waited for.</summary>
    internal sealed class UiSynchronizationContext : SynchronizationContext
    {
        private readonly ActivityHost host;

        public UiSynchronizationContext(ActivityHost host)
        {
            this.host = host;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            host.Post(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (host.IsUiThread)
            {
                d(state);
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                host.Post(() =>
                {
                    try
                    {
                        d(state);
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }

    public class Activity : ContextThemeWrapper
    {
        internal enum LifeState
        {
            None,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed,
        }

        private View contentView;

        public Activity()
        {
        }

        public Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        internal LifeState State { get; private set; }

        internal Activity Caller { get; set; }

        internal int RequestCode { get; set; } = -1;

        internal Result ResultCode { get; private set; } = Result.Canceled;

        internal Intent ResultData { get; private set; }

        public virtual Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        public override Context ApplicationContext => Application.Context;

        internal void PerformCreate()
        {
            State = LifeState.Created;
            OnCreate(null);
        }

        internal void PerformStart()
        {
            State = LifeState.Started;
            OnStart();
        }

        internal void PerformRestart()
        {
            OnRestart();
        }

        internal void PerformResume()
        {
            State = LifeState.Resumed;
            Xamarin.Essentials.Platform.OnActivityResumed(this);
            OnResume();
            OnPostResume();
            if (OptionsMenu == null)
            {
                InvalidateOptionsMenu();
            }
        }

        internal void PerformPause()
        {
            State = LifeState.Paused;
            OnPause();
        }

        internal void PerformStop()
        {
            State = LifeState.Stopped;
            OnStop();
        }

        internal void PerformDestroy()
        {
            State = LifeState.Destroyed;
            OnDestroy();
        }

        internal void DeliverResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult(requestCode, resultCode, data);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        protected virtual void OnPostResume()
        {
        }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => false;

        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        /// <summary>An item of the options menu is chosen: the activity handles it, else its fragments.</summary>
        public virtual bool OnMenuItemSelected(int featureId, IMenuItem item) => OnOptionsItemSelected(item) || DispatchOptionsItemSelected(item);

        internal virtual void DispatchCreateOptionsMenu(IMenu menu)
        {
        }

        internal virtual bool DispatchOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
        }

        public virtual bool DispatchTouchEvent(MotionEvent ev)
        {
            return contentView != null && contentView.DispatchTouchEvent(ev);
        }

        /// <summary>The options menu as last built by OnCreateOptionsMenu (a host hook for choosing items).</summary>
        public IMenu OptionsMenu { get; private set; }

        public void InvalidateOptionsMenu()
        {
            var menu = new Android.Support.V7.View.Menu.MenuBuilder(this);
            OnCreateOptionsMenu(menu);
            DispatchCreateOptionsMenu(menu);
            OnPrepareOptionsMenu(menu);
            OptionsMenu = menu;
        }

        /// <summary>The user asked for the permissions and accepted them all; the result comes back through the host queue.</summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            Grant(permissions);
            var results = new Android.Content.PM.Permission[permissions.Length];
            Application.Host.Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        public Window Window { get; } = new Window();

        public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }

        public MenuInflater MenuInflater => new MenuInflater(this);

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public View CurrentFocus => null;

        public string Title { get; set; }

        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        public virtual void Finish()
        {
            IsFinishing = true;
            Application.Host.Finish(this);
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            Application.Host.StartActivity(this, intent, requestCode);
        }

        public void SetResult(Result resultCode)
        {
            ResultCode = resultCode;
        }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        /// <summary>Runs the action at once on the UI thread, else queues it for the UI thread.</summary>
        public void RunOnUiThread(Action action)
        {
            if (Application.Host.IsUiThread)
            {
                action();
            }
            else
            {
                Application.Host.Post(action);
            }
        }

        public virtual void SetContentView(View view)
        {
            // The content sits in the window's content frame (android.R.id.content), as on Android.
            var frame = new Android.Widget.FrameLayout(this) { Id = Android.Resource.Id.Content };
            frame.AddView(view);
            contentView = frame;
        }

        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.From(this).Inflate(layoutResID, null));
        }

        public virtual View FindViewById(int id)
        {
            return contentView?.FindViewById(id);
        }

        public virtual T FindViewById<T>(int id) where T : View
        {
            return FindViewById(id) as T;
        }
    }
}
