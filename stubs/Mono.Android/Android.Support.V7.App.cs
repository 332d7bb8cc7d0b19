// A stand-in for the Android support library v7 app types and design widgets (AppCompatActivity, ActionBar,
// AlertDialog, BottomNavigationView, Snackbar), not the real library.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
    using View = Android.Views.View;

    public abstract class ActionBar : Java.Lang.Object
    {
        public abstract string Title { get; set; }

        public abstract void SetDisplayHomeAsUpEnabled(bool showHomeAsUp);

        public abstract void SetHomeAsUpIndicator(Drawable indicator);

        public abstract void SetDisplayShowTitleEnabled(bool showTitle);
    }

    internal class ToolbarActionBar : ActionBar
    {
        private readonly Android.Support.V7.Widget.Toolbar toolbar;

        public ToolbarActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            this.toolbar = toolbar;
        }

        public override string Title
        {
            get => toolbar.Title;
            set => toolbar.Title = value;
        }

        public bool HomeAsUp { get; private set; }

        public override void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
            HomeAsUp = showHomeAsUp;
        }

        public override void SetHomeAsUpIndicator(Drawable indicator)
        {
            toolbar.NavigationIcon = indicator;
        }

        public override void SetDisplayShowTitleEnabled(bool showTitle)
        {
        }
    }

    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public AppCompatActivity()
        {
        }

        public AppCompatActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ToolbarActionBar(toolbar);
        }
    }

    public class ActionBarDrawerToggle : Java.Lang.Object, Android.Support.V4.Widget.DrawerLayout.IDrawerListener
    {
        public ActionBarDrawerToggle(Android.App.Activity activity, Android.Support.V4.Widget.DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            this.drawerLayout = drawerLayout;
        }

        private readonly Android.Support.V4.Widget.DrawerLayout drawerLayout;

        /// <summary>The home button toggles the drawer.</summary>
        public bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item?.ItemId == HomeItemId && DrawerIndicatorEnabled)
            {
                if (drawerLayout.IsDrawerOpen(Android.Support.V4.View.GravityCompat.Start))
                {
                    drawerLayout.CloseDrawer(Android.Support.V4.View.GravityCompat.Start);
                }
                else
                {
                    drawerLayout.OpenDrawer(Android.Support.V4.View.GravityCompat.Start);
                }
                return true;
            }
            return false;
        }

        /// <summary>android.R.id.home.</summary>
        public const int HomeItemId = 16908332;

        public bool DrawerIndicatorEnabled { get; set; } = true;

        public virtual void OnDrawerOpened(View drawerView)
        {
        }

        public virtual void OnDrawerClosed(View drawerView)
        {
        }
    }

    public class AlertDialog : Android.App.AlertDialog
    {
        public AlertDialog(Context context) : base(context)
        {
        }

        public class Builder : Android.App.AlertDialog.Builder
        {
            public Builder(Context context) : base(context)
            {
            }

            public Builder(Context context, int themeResId) : base(context)
            {
            }

            protected override Android.App.AlertDialog NewDialog(Context context) => new AlertDialog(context);

            public new AlertDialog Create() => (AlertDialog)base.Create();

            public new AlertDialog Show() => (AlertDialog)base.Show();
        }
    }
}

namespace Android.Support.Design.Widget
{
    public class BottomNavigationView : FrameLayout
    {
        public interface IOnNavigationItemSelectedListener
        {
            bool OnNavigationItemSelected(IMenuItem item);
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }

        private IOnNavigationItemSelectedListener listener;

        public BottomNavigationView(Context context) : base(context)
        {
            Menu = new Android.Support.V7.View.Menu.MenuBuilder(context);
            AddView(new Android.Support.Design.Internal.BottomNavigationMenuView(context));
        }

        public BottomNavigationView(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public IMenu Menu { get; }

        public int SelectedItemId { get; set; }

        public int LabelVisibilityMode { get; set; }

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        public void InflateMenu(int resId)
        {
            new MenuInflater(Context).Inflate(resId, Menu);
        }

        /// <summary>Selects an item, as a tap on it would.</summary>
        public bool PerformItemSelected(IMenuItem item)
        {
            SelectedItemId = item.ItemId;
            if (listener != null)
            {
                return listener.OnNavigationItemSelected(item);
            }
            var args = new NavigationItemSelectedEventArgs(true, item);
            NavigationItemSelected?.Invoke(this, args);
            return args.Handled;
        }
    }

    /// <summary>
    /// A snackbar: its view (the message in a snackbar_text TextView) is placed at the bottom of the screen's
    /// content while it shows, one at a time, and the message is written to the console.
    /// </summary>
    public class Snackbar : Java.Lang.Object
    {
        public const int LengthLong = 0;

        private static Snackbar shown;

        private readonly ViewGroup parent;

        private readonly string text;

        private Snackbar(View view, string text)
        {
            this.text = text;
            parent = view as ViewGroup ?? view?.Parent as ViewGroup;
            var layout = new FrameLayout(view?.Context);
            layout.AddView(new TextView(view?.Context) { Id = Android.Content.Res.ResourceTable.GetId("id", "snackbar_text"), Text = text });
            View = layout;
        }

        public View View { get; }

        public int Duration { get; set; }

        public static Snackbar Make(View view, string text, int duration) => new Snackbar(view, text) { Duration = duration };

        public Snackbar SetAction(string text, Action<View> clickHandler) => this;

        public void Show()
        {
            shown?.Dismiss();
            shown = this;
            parent?.AddView(View);
            Console.WriteLine("[Snackbar] " + text);
        }

        public void Dismiss()
        {
            parent?.RemoveView(View);
        }
    }
}

namespace Android.Support.Design.Internal
{
    public class BottomNavigationItemView : FrameLayout
    {
        public BottomNavigationItemView(Context context) : base(context)
        {
        }
    }

    public class BottomNavigationMenuView : ViewGroup
    {
        public BottomNavigationMenuView(Context context) : base(context)
        {
        }

        public int LabelVisibilityMode { get; set; }
    }
}

namespace Android.Support.Design.BottomNavigation
{
    public static class LabelVisibilityMode
    {
        public const int LabelVisibilityLabeled = 1;
    }
}
