// A stand-in for the Android support library v4 (fragments, ContextCompat, ViewPager, DrawerLayout),
// not the real library: fragments get their lifecycle calls from their manager when a transaction commits.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public class Fragment : Java.Lang.Object
    {
        private View view;

        public Fragment()
        {
        }

        public Fragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public FragmentActivity Activity { get; internal set; }

        public Context Context => Activity;

        public View View => view;

        public string Tag { get; internal set; }

        public int Id { get; internal set; }

        public bool IsAdded => Activity != null;

        public bool IsVisible => IsAdded && view != null && view.Visibility == ViewStates.Visible;

        public bool IsDetached { get; private set; }

        public bool IsResumed { get; private set; }

        public Android.Content.Res.Resources Resources => Activity?.Resources ?? new Android.Content.Res.Resources();

        public FragmentManager FragmentManager => Activity?.SupportFragmentManager;

        private FragmentManager childManager;

        public LayoutInflater LayoutInflater => LayoutInflater.From(Activity);

        public string GetString(int resId) => Resources.GetString(resId);

        private bool hasOptionsMenu;

        /// <summary>The fragment's items join the activity's options menu, which is built again once it exists.</summary>
        public bool HasOptionsMenu
        {
            get => hasOptionsMenu;
            set
            {
                if (hasOptionsMenu != value)
                {
                    hasOptionsMenu = value;
                    if (Activity?.OptionsMenu != null)
                    {
                        Activity.InvalidateOptionsMenu();
                    }
                }
            }
        }

        public void StartActivity(Intent intent)
        {
            Activity.StartActivity(intent);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            Activity.StartActivityForResult(intent, requestCode);
        }

        public void RequestPermissions(string[] permissions, int requestCode)
        {
            Activity.RequestPermissions(permissions, requestCode);
        }

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual Android.Views.Animations.Animation OnCreateAnimation(int transit, bool enter, int nextAnim) => null;

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnPrepareOptionsMenu(IMenu menu)
        {
        }

        internal void PerformAdd(FragmentActivity activity, ViewGroup container)
        {
            Activity = activity;
            OnAttach(activity);
            OnCreate(null);
            view = OnCreateView(LayoutInflater.From(activity), container, null);
            if (view != null)
            {
                container?.AddView(view);
                OnViewCreated(view, null);
            }
            OnActivityCreated(null);
            OnStart();
            IsResumed = true;
            OnResume();
            if (HasOptionsMenu && activity.OptionsMenu != null)
            {
                activity.InvalidateOptionsMenu();
            }
        }

        internal void PerformRemove()
        {
            if (IsResumed)
            {
                IsResumed = false;
                OnPause();
            }
            OnStop();
            if (view != null)
            {
                (view.Parent as ViewGroup)?.RemoveView(view);
                OnDestroyView();
                view = null;
            }
            OnDestroy();
            OnDetach();
            IsDetached = true;
            var activity = Activity;
            Activity = null;
            if (HasOptionsMenu && activity.OptionsMenu != null)
            {
                activity.InvalidateOptionsMenu();
            }
        }
    }

    public class FragmentActivity : Android.App.Activity
    {
        private FragmentManager manager;

        public FragmentActivity()
        {
        }

        public FragmentActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public FragmentManager SupportFragmentManager => manager ??= new FragmentManager(this);

        internal override void DispatchCreateOptionsMenu(IMenu menu)
        {
            foreach (var fragment in OptionsMenuFragments())
            {
                fragment.OnCreateOptionsMenu(menu, MenuInflater);
            }
        }

        internal override bool DispatchOptionsItemSelected(IMenuItem item) => OptionsMenuFragments().Any(f => f.OnOptionsItemSelected(item));

        private IEnumerable<Fragment> OptionsMenuFragments() => manager?.Fragments.Where(f => f.HasOptionsMenu).ToList() ?? new List<Fragment>();

        protected override void OnDestroy()
        {
            manager?.RemoveAll();
            base.OnDestroy();
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        private readonly FragmentActivity activity;
        private readonly List<Fragment> fragments = new List<Fragment>();
        private readonly Stack<List<Action>> backStack = new Stack<List<Action>>();

        internal FragmentManager(FragmentActivity activity)
        {
            this.activity = activity;
        }

        public IList<Fragment> Fragments => fragments.AsReadOnly();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentByTag(string tag) => fragments.Find(f => f.Tag == tag);

        internal void Add(int containerId, Fragment fragment, string tag)
        {
            fragment.Tag = tag ?? fragment.Tag;
            fragment.Id = containerId;
            fragments.Add(fragment);
            var container = containerId == 0 ? null : activity.FindViewById(containerId) as ViewGroup;
            fragment.PerformAdd(activity, container);
        }

        internal void Remove(Fragment fragment)
        {
            if (fragments.Remove(fragment))
            {
                fragment.PerformRemove();
            }
        }

        internal void RemoveAll()
        {
            foreach (var f in fragments.ToArray())
            {
                Remove(f);
            }
        }

        internal void Commit(List<(string Op, int ContainerId, Fragment Fragment, string Tag)> ops, bool addToBackStack)
        {
            var undo = new List<Action>();
            foreach (var op in ops)
            {
                switch (op.Op)
                {
                    case "add":
                        Add(op.ContainerId, op.Fragment, op.Tag);
                        undo.Insert(0, () => Remove(op.Fragment));
                        break;
                    case "replace":
                        foreach (var old in fragments.FindAll(f => f.Id == op.ContainerId))
                        {
                            Remove(old);
                            undo.Insert(0, () => Add(op.ContainerId, old, old.Tag));
                        }
                        Add(op.ContainerId, op.Fragment, op.Tag);
                        undo.Insert(0, () => Remove(op.Fragment));
                        break;
                    case "remove":
                        var id = op.Fragment.Id;
                        var tag = op.Fragment.Tag;
                        Remove(op.Fragment);
                        undo.Insert(0, () => Add(id, op.Fragment, tag));
                        break;
                }
            }
            if (addToBackStack)
            {
                backStack.Push(undo);
            }
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        public const int TransitFragmentFade = 4099;

        private readonly FragmentManager manager;
        private readonly List<(string, int, Fragment, string)> ops = new List<(string, int, Fragment, string)>();
        private bool addToBackStack;

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            ops.Add(("add", containerViewId, fragment, null));
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(("add", containerViewId, fragment, tag));
            return this;
        }

        public FragmentTransaction Add(Fragment fragment, string tag)
        {
            ops.Add(("add", 0, fragment, tag));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            ops.Add(("replace", containerViewId, fragment, null));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(("replace", containerViewId, fragment, tag));
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            ops.Add(("remove", 0, fragment, null));
            return this;
        }

        public FragmentTransaction SetTransition(int transit) => this;

        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;

        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;

        public int Commit()
        {
            manager.Commit(ops, addToBackStack);
            return 0;
        }

        public void CommitNowAllowingStateLoss()
        {
            Commit();
        }

        public void CommitNow()
        {
            Commit();
        }
    }

    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        protected FragmentPagerAdapter(FragmentManager fm)
        {
            Manager = fm;
        }

        internal FragmentManager Manager { get; }

        public abstract Fragment GetItem(int position);
    }

    public static class ActivityCompat
    {
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode)
        {
            activity.RequestPermissions(permissions, requestCode);
        }
    }
}

namespace Android.Support.V4.Content
{
    /// <summary>Hands out content URIs for the app's files.</summary>
    public class FileProvider : Java.Lang.Object
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) => Android.Net.Uri.Parse("content://" + authority + "/" + file.Path.TrimStart('/'));
    }

    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);

        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);

        public static Color GetColor(Context context, int id) => context.Resources.GetColor(id);
    }

    public static class PermissionChecker
    {
        public const Permission PermissionGranted = Permission.Granted;
    }
}

namespace Android.Support.V4.Content.Res
{
    public static class ResourcesCompat
    {
        public static Color GetColor(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetColor(id);

        public static Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetDrawable(id);
    }
}

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal event EventHandler Changed;

        public abstract int Count { get; }

        public void NotifyDataSetChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Shows the adapter's current page; the fragment of the page is added to the pager.</summary>
    public class ViewPager : ViewGroup
    {
        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }

        private PagerAdapter adapter;
        private int currentItem;
        private Android.Support.V4.App.Fragment shown;

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewPager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public int OffscreenPageLimit { get; set; }

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                currentItem = 0;
                ShowCurrent();
            }
        }

        public int CurrentItem
        {
            get => currentItem;
            set => SetCurrentItem(value, false);
        }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || item < 0 || item >= adapter.Count)
            {
                return;
            }
            currentItem = item;
            ShowCurrent();
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        private void ShowCurrent()
        {
            if (adapter is Android.Support.V4.App.FragmentPagerAdapter fpa && fpa.Count > 0)
            {
                if (shown != null)
                {
                    fpa.Manager.BeginTransaction().Remove(shown).Commit();
                }
                shown = fpa.GetItem(currentItem);
                fpa.Manager.BeginTransaction().Add(Id, shown).Commit();
            }
        }
    }

    public static class GravityCompat
    {
        public const int Start = 8388611;
        public const int End = 8388613;
    }
}

namespace Android.Support.V4.Widget
{
    using View = Android.Views.View;

    public class DrawerLayout : ViewGroup
    {
        public interface IDrawerListener
        {
        }

        private bool open;

        public DrawerLayout(Context context) : base(context)
        {
        }

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void OpenDrawer(int gravity)
        {
            open = true;
        }

        public void CloseDrawer(int gravity)
        {
            open = false;
        }

        public void CloseDrawers()
        {
            open = false;
        }

        public bool IsDrawerOpen(int drawerGravity) => open;

        public void AddDrawerListener(IDrawerListener listener)
        {
        }

        public void SetDrawerShadow(int resId, int gravity)
        {
        }
    }

    public class SwipeRefreshLayout : ViewGroup
    {
        private bool refreshing;

        public SwipeRefreshLayout(Context context) : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler Refresh;

        public bool Refreshing
        {
            get => refreshing;
            set => refreshing = value;
        }
    }
}
