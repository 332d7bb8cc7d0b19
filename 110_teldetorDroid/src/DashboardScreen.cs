/*
 * Runs the main dashboard: a two-column grid of tiles built from the view model, plus a side
 * drawer of menu entries. Both lists are RecyclerView adapters that receive this activity's click
 * handlers. A click reads the tapped view's Tag as an index into the grid model or the drawer
 * model, then either routes to a screen through AppRouter or logs the user in or out. Login,
 * logout, auth-token changes and feature unlocks each end by refreshing the adapters, so tiles and
 * drawer rows rebind from the current state. The activity also acts as the remember-me dialog's
 * delegate and saves the token when the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Routing;
using teldetor.Domain;
using teldetor.Droid.Utils;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.Services.Utilities;
using teldetor.ViewModels;
using teldetor.ViewModels.Base;
using Xamarin.Essentials;
using Locale = teldetor.Services.Localization.Locale;
using ObservableExtensions = teldetor.Services.Utilities.ObservableExtensions;

namespace teldetor.Droid
{
    [Activity(Theme = "@style/X.Theme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class DashboardScreen : BaseAppCompatActivity<DashboardViewModel>, IDialogDelegate
    {
        /// <summary>
        /// Only drawer entries whose MenuAppScreen is a key here react to taps;
        /// OnDrawerItemSelected ignores every other entry.
        /// </summary>
        readonly Dictionary<MenuAppScreens, Screens> MenuAppScreensToActivityScreens =
            new Dictionary<MenuAppScreens, Screens>
            {
                {MenuAppScreens.AppSettings, Screens.AppSettings},
                {MenuAppScreens.Login, Screens.Login},
                {MenuAppScreens.Feedback, Screens.Feedback}
            };
        
        GridLayoutManager gridManager;
        DashboardDrawerToggle drawerToggle;
        DrawerLayout drawerLayout;
        DashboardDrawerAdapter drawerAdapter;
        RecyclerView drawerRecyclerView;
        Drawable hamburgerIcon;
        LinearLayout LLDrawerRoot;
        BESTDashboardSideMenuViewModel drawerModel { get; set; }
        private CompositeDisposable _disposables = new CompositeDisposable();

        protected override int LayoutId => Resource.Layout.activity_dashboard;
        protected override int ToolbarLayoutId => Resource.Id.activityToolbar;

        public DashboardGridAdapter gridAdapter;

        /// <summary>
        /// InitLayout must run before Subscribe, because both subscription callbacks dereference
        /// gridAdapter.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            InitDrawerLayout();
            ModifyDesign();
            InitLayout();
            Subscribe();
        }

        void InitLayout()
        {
            // The divider below is built with the same column count of 2 as this layout manager.
            gridManager = new GridLayoutManager(this, 2);
            gridAdapter = new DashboardGridAdapter(this, Model, OnDashboardItemSelected);
            var gridRecyclerView = FindViewById<RecyclerView>(Resource.Id.dashboardRecyclerView);
            var divider = ContextCompat.GetDrawable(this, Resource.Drawable.ic_recyclerview_divider);
            var itemDecoration = new GridItemDivider(divider, divider, 2);
            
            gridRecyclerView.SetAdapter(gridAdapter);
            gridRecyclerView.AddItemDecoration(itemDecoration);
            // Marks the list's size as independent of adapter content changes, so
            // NotifyDataSetChanged can rebind cells without re-measuring the RecyclerView.
            gridRecyclerView.HasFixedSize = true; 
            gridRecyclerView.SetLayoutManager(gridManager);
            gridRecyclerView.ForceLayout();
        }
        
        /// <summary>
        /// Both subscriptions go into _disposables, which OnDestroy disposes, ending them when the
        /// activity is destroyed.
        /// </summary>
        void Subscribe() {
            Factory.Users.AuthTokenChanged.Subscribe((c) => {
                gridAdapter.NotifyDataSetChanged();
            }).DisposeWith(_disposables);
            Model.FeatureUnlocked.Subscribe((f) => {
                gridAdapter.NotifyDataSetChanged();
            }).DisposeWith(_disposables);
        }

        protected override void OnDestroy()
        {
            _disposables.Dispose();
            base.OnDestroy();
        }

        void InitDrawerLayout()
        {
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            hamburgerIcon = ContextCompat.GetDrawable(this, Resource.Drawable.hamburger_icon);
            // Tints the hamburger icon by multiplying it with the theme's navbar_icons colour; the
            // same colour string is handed to DashboardDrawerToggle below.
            hamburgerIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);;
            SupportActionBar.SetHomeAsUpIndicator(hamburgerIcon);
            
            drawerAdapter = new DashboardDrawerAdapter(this, Factory, OnDrawerItemSelected);
            drawerRecyclerView = FindViewById<RecyclerView>(Resource.Id.RvDashboardDrawer);
            drawerRecyclerView.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.navbar));
            drawerRecyclerView.SetLayoutManager(new LinearLayoutManager(this));
            drawerRecyclerView.SetAdapter(drawerAdapter);
            
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerLayout);
            drawerLayout.SetDrawerShadow(Resource.Drawable.drawer_shadow, (int) GravityFlags.Start);
            
            drawerToggle = new DashboardDrawerToggle(this, drawerLayout, Resource.Drawable.hamburger_icon, Resource.Drawable.hamburger_icon, Factory.Config.Theme.navbar_icons);
            drawerLayout.AddDrawerListener(drawerToggle);
            
            // drawerModel is resolved from the container and indexed by drawer row position in
            // OnDrawerItemSelected.
            drawerModel = Injector.Container.Resolve<BESTDashboardSideMenuViewModel>();
        }

        /// <summary>
        /// sender is the tapped view, and its Tag holds the grid position set by
        /// DashboardItemViewHolder.SetTag. That position indexes Model, and the tile's Screen
        /// becomes the route id. Example: index 1 skips both index-3 branches and goes straight to
        /// AppRouter.GoTo with that tile's screen.
        /// </summary>
        public async void OnDashboardItemSelected(object sender, EventArgs eventArgs) {
            View view = sender as View;
            var index = Convert.ToInt32(view.Tag);
            BaseViewModel selectedViewModel = Model[index];
            var screen = selectedViewModel.Screen;
            NavItem navItem = new NavItem((int) screen, selectedViewModel);

            // While Soldetix is locked, tile 3 works as a login or logout toggle. Once Soldetix is unlocked
            // it navigates like every other tile.
            if (index == 3 && Factory.Users.IsLoggedIn() && !Model.SoldetixUnlocked) {
                await LogoutUser();
            } else if (index == 3 && !(Factory.Users.IsLoggedIn()) && !Model.SoldetixUnlocked) {
                await LoginUser();
            } else {
                AppRouter.GoTo(navItem, false, this);
            }
        }
        
        /// <summary>
        /// sender must be the drawer row's LinearLayout, with the row index as its Tag. The entry's
        /// screen comes from MenuAppScreensToActivityScreens and is checked for reachability. A
        /// LoginViewModel entry then toggles login state, while any other entry routes with a slide
        /// animation.
        /// </summary>
        public async void OnDrawerItemSelected(object sender, EventArgs eventArgs)
        {
            LinearLayout view = sender as LinearLayout;
            var index = Convert.ToInt32(view.Tag);
            var selectedViewModel = drawerModel[index];
            if (MenuAppScreensToActivityScreens.ContainsKey(selectedViewModel.MenuAppScreen))
            {
                var screen = MenuAppScreensToActivityScreens[selectedViewModel.MenuAppScreen];

                // Signed-in users can open Soldetix offline; signed-out users need the service to be
                // reachable, so the tap is refused with a snackbar.
                if (screen == Screens.Login && !Factory.Users.IsLoggedIn() && !Factory.Reachability.IsServiceReachable)
                {
                    ShowSnackbarMessage(Locale.NoInternetConnection, 0);
                    return;
                }

                // Feedback is refused whenever the service is unreachable, whether or not the user
                // is signed in.
                if (screen == Screens.Feedback && !Factory.Reachability.IsServiceReachable)
                {
                    ShowSnackbarMessage(Locale.NoInternetConnection, 0);
                    return;
                }

                var navItem = new NavItem((int) screen, selectedViewModel);
                // Whether to toggle login or route is decided by the entry's view model type, not
                // by the mapped screen.
                if (selectedViewModel is LoginViewModel)
                {
                    if (Factory.Users.IsLoggedIn())
                    {
                        await LogoutUser();
                    }
                    else
                    {
                        await LoginUser();
                    }
                }
                else
                {
                    AppRouter.GoTo(navItem, false, this);
                    // The slide transition is applied only on API level 21 and above.
                    if ((int) Build.VERSION.SdkInt >= 21)
                        OverridePendingTransition(Resource.Animation.slide_in_left,
                            Resource.Animation.slide_out_left);
                }
            }
        }
        
        /// <summary>
        /// After Model.Login completes, the remember-me dialog is shown with this activity as its
        /// delegate, so the user's answer lands in Submit or Cancel. Cancellation exceptions, such
        /// as closing the sign-in browser, are only written to the console. Any other failure is
        /// logged through Factory.Loger. In both cases the dialog, the adapter refresh and the
        /// drawer close are skipped.
        /// </summary>
        async Task LoginUser()
        {
            try
            {
                await Model.Login();
                var rememberMeDialog = new StyledDialog(this)
                {
                    DialogDelegate = this
                };
                rememberMeDialog.Show("remember_me", Locale.RememberMe, Locale.RememberMeMessage,
                    Locale.No, Locale.Yes, true);                
                // The adapter refreshes run on the UI thread so tiles and drawer rows rebind with
                // the new login state.
                RunOnUiThread(() =>
                {
                    gridAdapter.NotifyDataSetChanged();
                    drawerAdapter.NotifyDataSetChanged();
                });
                drawerLayout.CloseDrawers();
            }
            catch (Exception ex) when (ex is TaskCanceledException || ex is OperationCanceledException)
            {
                Console.WriteLine("User has closed the browser");
            }
            catch (Exception ex)
            {
                Factory.Loger.LogException("LOGIN_ERROR", ex, true);
            }
        }

        async Task LogoutUser()
        {
            await Factory.Users.Logout();
            // The snackbar and both adapter refreshes happen only after Logout has completed.
            RunOnUiThread(() => {
                ShowSnackbarMessage(Locale.LogoutSuccessful);
                drawerAdapter.NotifyDataSetChanged();
                gridAdapter.NotifyDataSetChanged();
            });
        }

        private void ModifyDesign()
        {
            LLDrawerRoot = FindViewById<LinearLayout>(Resource.Id.llDrawerRoot);
            LLDrawerRoot.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.navbar));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            if (id == Android.Resource.Id.Home)
            {
                // Drawer rows are refreshed before the toggle sees the Home tap. The toggle gets
                // first chance to consume it, falling back to the base handler.
                drawerAdapter.NotifyDataSetChanged();
                return drawerToggle.OnOptionsItemSelected(item) || base.OnOptionsItemSelected(item);
            }

            return base.OnOptionsItemSelected(item);
        }

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            //Prevent the user from scrolling the element
            if (ev.Action == MotionEventActions.Move)
            {
                return true;
            }

            return base.DispatchTouchEvent(ev);
        }

        /// <summary>
        /// Remember-me declined: nothing is stored and a completed task is returned.
        /// </summary>
        public Task Cancel()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Remember-me accepted: sets the RememberMe preference and stores the model's current auth
        /// token, both through Factory.SharedPreferences.
        /// </summary>
        public Task Submit()
        {
            Factory.SharedPreferences.SetBool(Constants.RememberMe, true);
            Factory.SharedPreferences.SetString(Constants.AuthToken, Model.GetAuthToken());
            return Task.FromResult(true);
        }
    }
}
