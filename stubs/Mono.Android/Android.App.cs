// A stand-in for Android.App of Mono.Android, not the real library: the application, activities and their
// lifecycle calls, run by a small host on the calling thread.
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

        public virtual void OnCreate()
        {
        }
    }

    /// <summary>
    /// Runs the activity stack: lifecycle transitions are queued and run in order on the thread that asked
    /// for them, so an activity that navigates from its OnCreate sees Android's ordering.
    /// </summary>
    internal class ActivityHost
    {
        private readonly object sync = new object();
        private readonly Queue<Action> queue = new Queue<Action>();
        private readonly List<Activity> stack = new List<Activity>();
        private readonly Dictionary<string, object> services = new Dictionary<string, object>();
        private bool pumping;

        public List<Intent> OutsideIntents { get; } = new List<Intent>();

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
                        _ => null,
                    };
                    services[name] = service;
                }
                return service;
            }
        }

        public void Post(Action action)
        {
            lock (sync)
            {
                queue.Enqueue(action);
                if (pumping)
                {
                    return;
                }
                pumping = true;
            }
            // The thread that runs the activities is the UI thread; work posted to its context runs there at once.
            if (SynchronizationContext.Current == null)
            {
                SynchronizationContext.SetSynchronizationContext(new UiSynchronizationContext());
            }
            while (true)
            {
                Action next;
                lock (sync)
                {
                    if (queue.Count == 0)
                    {
                        pumping = false;
                        return;
                    }
                    next = queue.Dequeue();
                }
                try
                {
                    next();
                }
                catch
                {
                    lock (sync)
                    {
                        queue.Clear();
                        pumping = false;
                    }
                    throw;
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
            Post(() => Launch(from as Activity, intent, requestCode));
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

    /// <summary>The UI thread's context: posted work runs at once on the calling thread.</summary>
    internal sealed class UiSynchronizationContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state)
        {
            d(state);
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            d(state);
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

        /// <summary>UI calls run on the calling thread here.</summary>
        public void RunOnUiThread(Action action)
        {
            action();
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
