/*
 * Drawer toggle for the dashboard. Each time the drawer closes it hides the soft keyboard, puts a
 * tinted menu icon back as the action bar's home indicator and invalidates the options menu so it
 * is rebuilt. The icon is loaded and tinted once in the constructor, and opening the drawer adds
 * nothing to the base behaviour.
 */
using Android.Support.V7.App;
using Android.Support.V4.Widget;
using Android.App;
using CALMENO.Mobile.Routing;
using Android.Views;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views.InputMethods;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Content;

namespace teldetor.Droid
{
    public class DashboardDrawerToggle : ActionBarDrawerToggle
    {
        readonly BaseAppCompatActivity owner;
        InputMethodManager imm;
        Drawable hamburgerIcon;

        public DashboardDrawerToggle(BaseAppCompatActivity activity, DrawerLayout layout, int openRes, int closeRes, string iconColor) : base(activity, layout, openRes, closeRes)
        {
            owner = activity;

            imm = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);

            hamburgerIcon = ContextCompat.GetDrawable(owner, Resource.Drawable.icon_menu);
            // iconColor goes through Color.ParseColor, so it must be a colour string such as
            // "#FFFFFF" or the constructor throws; Multiply blends the colour with the icon.
            hamburgerIcon.SetColorFilter(Color.ParseColor(iconColor), PorterDuff.Mode.Multiply);
        }

        public override void OnDrawerClosed(View drawerView)
        {
            base.OnDrawerClosed(drawerView);

            imm.HideSoftInputFromWindow(drawerView.WindowToken, 0);

            owner.SupportActionBar.SetHomeAsUpIndicator(hamburgerIcon);

            owner.InvalidateOptionsMenu();
        }

        public override void OnDrawerOpened(View drawerView)
        {
            base.OnDrawerOpened(drawerView);
        }

    }
}
