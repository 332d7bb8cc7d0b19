/*
 * Drives a device's detail screens on Android through a bottom navigation bar, plus a separate
 * screen that shows HTML for a device. DetailsNavigation builds a bar from the view model's
 * settings list and sends each choice to a PageSelected handler. When the list has more than five
 * entries, the extra ones move into a popup behind a "More" item. DeviceSettingsScreen pairs four
 * fixed fragments with a ViewPager and a bar defined in resources, and shows connection and
 * transfer status from observable streams. MarkdownView renders HTML in a WebView and routes to
 * the connection screen when its device disconnects.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.Design.Internal;
using Android.Support.Design.BottomNavigation;
using Android.Views;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Webkit;
using CALMENO.Mobile.Routing;
using CALMENO.Mobile.Services;
using Microsoft.Extensions.Logging;
using CC.Utilities;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Services.Alerts;
using System.ComponentModel;
using Android.Views.Animations;
using Java.Lang;
using System.Reactive.Linq;
using Android.Util;
using Android.Support.V4.View;
using Android.Support.V4.App;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.Domain;
using teldetor.ViewModels;
using Ext = teldetor.Services.Extensions;
using Android.Support.V4.Content;
using Android.Support.V7.View.Menu;
using Print = System.Diagnostics.Debug;
using PopupMenu = Android.Support.V7.Widget.PopupMenu;


namespace teldetor.Droid
{
    /// <summary>
    /// Builds bar items from Model.SettingsList and turns item selections into PageSelected calls
    /// with the matching detail view model. All subscriptions go into one CompositeDisposable, and
    /// DisposeListeners releases them.
    /// </summary>
    public class DetailsNavigation : Java.Lang.Object, BottomNavigationView.IOnNavigationItemSelectedListener
    {
        DeviceSettingsViewModel Model;
        BottomNavigationView NavigationBar;
        BottomNavigationMenuView NavigationBarMenuView;
        CompositeDisposable disposables = new CompositeDisposable();
        EventHandler<IDeviceSettingsDetailViewModel> PageSelected;
        PopupMenu popupMenu;
        MenuPopupHelper menuPopupHelper;
        Context context;

        /// <summary>
        /// The bar's first child must be a BottomNavigationMenuView, because the cast and the badge
        /// setup depend on it. Items are added in InitAdapter before the configuration state
        /// subscription starts.
        /// </summary>
        public DetailsNavigation(Context context, DeviceSettingsViewModel Model, BottomNavigationView NavigationBar, EventHandler<IDeviceSettingsDetailViewModel> PageSelected)
        {
            this.Model = Model;
            this.NavigationBar = NavigationBar;
            this.context = context;
            this.PageSelected = PageSelected;
            this.NavigationBarMenuView = (BottomNavigationMenuView)NavigationBar.GetChildAt(0);
            NavigationBarMenuView.LabelVisibilityMode = LabelVisibilityMode.LabelVisibilityLabeled;

            InitAdapter();

            // Only the first ConfigurationViewModel in the list is watched. If there is none, the
            // bar's visibility is never changed here.
            var config = Model.SettingsList.FirstOrDefault(x => x is ConfigurationViewModel) as ConfigurationViewModel;
            if (config.IsNotNull())
            {
                disposables.Add(config.StateChanged.Subscribe(x =>
                {
                    // The bar is hidden while the configuration state is Associated and shown in
                    // every other state.
                    NavigationBar.Visibility = x == ConfigurationState.Associated ? ViewStates.Gone : ViewStates.Visible;
                }));
            }
        }

        void InitAdapter()
        {
            var menu = NavigationBar.Menu;
            // Up to five entries map one to one onto bar items, and each item's id is its index in
            // SettingsList. Larger lists use the "More" layout in the else branch.
            if (Model.SettingsList.Count <= 5)
            {
                for (int i = 0; i < Model.SettingsList.Count; i++)
                {
                    var details = Model.SettingsList[i];

                    // An item is checked when its entry is the same reference as
                    // Model.SelectedDataSource.
                    var selected = details == Model.SelectedDataSource;
                    var item = menu.Add(0, i, 0, details.Title);
                    // Model.GetIconId gives a drawable resource name, which is resolved to a
                    // numeric id at runtime in this app's package.
                    var id = context.Resources.GetIdentifier(Model.GetIconId(details.IconId), "drawable", context.PackageName);
                    var d = ContextCompat.GetDrawable(context, id);
                    item.SetIcon(d);

                    if (selected) item.SetChecked(true);


                    if (details is AlarmsViewModel)
                    {
                        var alarmsVM = details as AlarmsViewModel;
                        // Reads the item view at index i right after the item is added, so the
                        // badge attaches to the menu view's child for this entry.
                        var itemView = NavigationBarMenuView.GetChildAt(i);
                        var iconView = (BottomNavigationItemView)itemView;
                        var badge = LayoutInflater.From(context).Inflate(Resource.Layout.layout_alarms_badge, NavigationBarMenuView, false);
                        var TvAlarmsBadge = badge.FindViewById<TextView>(Resource.Id.TvAlarmsBadge);
                        iconView.AddView(badge);
                        // The badge updates on the synchronization context captured when the
                        // subscription is made. It is hidden when ActiveAlarmsCount is 0 and
                        // otherwise shows the count.
                        disposables.Add(alarmsVM.WhenDataChanged.ObserveOn(System.Threading.SynchronizationContext.Current).Subscribe(x =>
                        {
                            TvAlarmsBadge.Visibility = alarmsVM.ActiveAlarmsCount == 0 ? ViewStates.Gone : ViewStates.Visible;
                            TvAlarmsBadge.Text = alarmsVM.ActiveAlarmsCount.ToString();
                        }));
                    }
                }
            }
            else
            {
                // The popup is anchored to the bar and aligned right. MenuPopupHelper is used so
                // that icons are forced to show in the popup.
                popupMenu = new PopupMenu(context, NavigationBar, (int)GravityFlags.Right);
                menuPopupHelper = new MenuPopupHelper(context, (MenuBuilder)popupMenu.Menu, NavigationBar);
                menuPopupHelper.SetForceShowIcon(true);
                menuPopupHelper.Gravity = (int)GravityFlags.Right;
                popupMenu.MenuInflater.Inflate(Resource.Menu.nav_bar_pop_up_menu, popupMenu.Menu);

                // The loop runs one step past the list length, because one slot (index 4) is taken
                // by "More". With 7 entries, for example, i = 0..3 become bar items for entries
                // 0..3, i = 4 is "More", and i = 5, 6, 7 become popup items with ids 4, 5, 6 for
                // entries 4, 5, 6.
                for (int i = 0; i < Model.SettingsList.Count + 1; i++)
                {
                    // details is null only at i == 4, the "More" slot. After that slot, entries
                    // are shifted down by one.
                    var details = i < 4 ? Model.SettingsList[i] : i > 4 ? Model.SettingsList[i - 1] : null;
                    if (i < 5)
                    {
                        var item = menu.Add(0, i, 0, i < 4 ? details.Title : Locale.More);
                        // For the "More" slot no name is looked up, and the fixed ic_more drawable
                        // is used on the next line instead.
                        var id = i == 4 ? 0 : context.Resources.GetIdentifier(Model.GetIconId(details?.IconId), "drawable", context.PackageName);
                        var d = ContextCompat.GetDrawable(context, i < 4 ? id : Resource.Drawable.ic_more);
                        item.SetIcon(d);
                        item.SetChecked(i == 4 ? false : details == Model.SelectedDataSource);
                    }
                    if (i > 4)
                    {
                        // Popup items are in group 1 and have id i - 1, so each item id equals its
                        // entry's index in SettingsList. The click handler depends on this.
                        var item = popupMenu.Menu.Add(1, i - 1, 0, details.Title);
                        var id = context.Resources.GetIdentifier(Model.GetIconId(details.IconId), "drawable", context.PackageName);
                        var drawable = ContextCompat.GetDrawable(context, id);
                        // Popup icons are multiplied by the theme's navbar color so they match the
                        // bar.
                        drawable.SetColorFilter(Color.ParseColor(FactoryFacade.Factory.Config.Theme.navbar), PorterDuff.Mode.Multiply);
                        item.SetIcon(drawable);
                    }

                }

                // In disconnected read mode, a configuration entry shows a toast instead of
                // opening. Every other entry is passed to PageSelected directly.
                popupMenu.MenuItemClick += (sender, e) =>
                {
                    if (Model.DisconnectedReadMode && Model.SettingsList[e.Item.ItemId] is ConfigurationViewModel)
                    {
                        FactoryFacade.Factory.Messages.ShowToast(Locale.ConfigurationUnavailable);
                    }
                    else
                    {
                        PageSelected?.Invoke(this, Model.SettingsList[e.Item.ItemId]);
                    }
                };
            }
        }

        /// <summary>
        /// Item id 4 means "More" only when the list has more than five entries. Otherwise ids are
        /// SettingsList indexes. Always returns true, so the bar marks the tapped item as selected.
        /// The configuration case unchecks the item explicitly.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            // Shows the overflow popup. When the list is short, id 4 falls through to the normal
            // lookup.
            if (item.ItemId == 4 && Model.SettingsList.Count > 5)
            {
                menuPopupHelper?.Show();
            }
            else if (Model.DisconnectedReadMode && Model.SettingsList[item.ItemId] is ConfigurationViewModel)
            {
                FactoryFacade.Factory.Messages.ShowToast(Locale.ConfigurationUnavailable);
                item.SetChecked(false);
            }
            else
            {
                // The handler is called through Task.Factory.StartNew, so the listener returns
                // before PageSelected runs. The handler is not called on the calling thread.
                System.Threading.Tasks.Task.Factory.StartNew(() => PageSelected?.Invoke(NavigationBar, Model.SettingsList[item.ItemId]));
            }
            return true;
        }

        public void DisposeListeners()
        {
            disposables.Dispose();
        }
    }

    /// <summary>
    /// Keyboard and orientation changes are handled by the running activity, so a rotation does not
    /// recreate the fragments.
    /// </summary>
    [Activity(Theme = "@style/X.Theme", WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.Keyboard | ConfigChanges.Orientation)]
    public class DeviceSettingsScreen : BaseAppCompatActivity<DeviceSettingsViewModel>
    {
        /// <summary>
        /// Fixed order: overview, monitoring, configuration, alarms. Bar positions and SettingsList
        /// indexes are used directly as indexes into this array.
        /// </summary>
        DeviceDetailsFragment[] Fragments;
        Drawable backIcon;
        CompositeDisposable disposables = new CompositeDisposable();
        /// <summary>
        /// Holds only the configuration page subscriptions. It is cleared each time configuration
        /// becomes the selected data source, so they are never subscribed twice.
        /// </summary>
        CompositeDisposable subscribers = new CompositeDisposable();
        DeviceDetailsFragment currentDetailsFragment;
        LinearLayout LlTransferProgress;
        ProgressBar PbTransferIndicator;
        NonSwipableViewPager ViewPager;
        BottomNavigationView BottomNavigationView;
        LinearLayout LlNotConnected;
        TextView TvNotConnected;
        TextView TvReconnectingTimer;
        ViewPagerAdapter PagerAdapter;

        protected override int LayoutId => Resource.Layout.activity_device_settings;
        /// <summary>
        /// Order matters here. Fragments must exist before the pager adapter is created, and
        /// FilterIconsColor must set backIcon before Init uses it as the up indicator.
        /// </summary>
        protected override void OnCreateActivity(Bundle savedInstanceState)
        {
            base.OnCreateActivity(savedInstanceState);
            InitFragmentList();
            Title = Model.SelectedDataSource?.Title.ToUpper();
            ViewPager = FindViewById<NonSwipableViewPager>(Resource.Id.vpDeviceSettingsMenu);
            // The limit equals the fragment count, so all four pages stay alive and none is
            // rebuilt when the user switches pages.
            ViewPager.OffscreenPageLimit = Fragments.Count();
            PagerAdapter = new ViewPagerAdapter(SupportFragmentManager, Fragments);
            ViewPager.Adapter = PagerAdapter;
            BottomNavigationView = FindViewById<BottomNavigationView>(Resource.Id.DeviceMenuNavigationView);
            BottomNavigationView.LabelVisibilityMode = LabelVisibilityMode.LabelVisibilityLabeled;
            BottomNavigationView.NavigationItemSelected += BottomNavigationView_NavigationItemSelected;
            BottomNavigationView.Menu.FindItem(Resource.Id.AppMenuOverview).SetTitle(Locale.Overview);
            BottomNavigationView.Menu.FindItem(Resource.Id.AppMenuMonitoring).SetTitle(Locale.Monitoring);
            BottomNavigationView.Menu.FindItem(Resource.Id.AppMenuConfig).SetTitle(Locale.Configuration);
            BottomNavigationView.Menu.FindItem(Resource.Id.AppMenuAlarm).SetTitle(Locale.Alarms);
            FilterIconsColor();
            Subscribe();
            Init();

            LlTransferProgress = FindViewById<LinearLayout>(Resource.Id.LlTransferProgress);
            PbTransferIndicator = FindViewById<ProgressBar>(Resource.Id.PbTransferIndicator);
            LlNotConnected = FindViewById<LinearLayout>(Resource.Id.LlNotConnected);
            TvNotConnected = FindViewById<TextView>(Resource.Id.TvNotConnected);
            TvReconnectingTimer = FindViewById<TextView>(Resource.Id.TvReconnectingTimer);
            LlNotConnected.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Every stream here goes into disposables, which OnDestroy disposes.
        /// </summary>
        void Subscribe()
        {
            // Repeated identical statuses are dropped, and only a status that stays unchanged for
            // 600 ms is handled. Brief flapping between states therefore does not flash the
            // banner. The callback can run off the UI thread, so view changes are posted with
            // RunOnUiThread.
            disposables.Add(Model.Device.OnDeviceStatusChange.DistinctUntilChanged().Throttle(TimeSpan.FromMilliseconds(600)).Subscribe(data =>
            {
                if (Model.Device.Status == ConnectionStatus.DisconnectionUnexpected && Model.Device.Status != ConnectionStatus.Reconnecting)
                {
                    RunOnUiThread(() =>
                    {
                        if (Model.Device.DidChangePin)
                            Factory.Messages.ShowMessage(Model.Device.Name + ": " + Locale.PinChangeSuccessful);
                        LlNotConnected.Visibility = ViewStates.Visible;
                        TvNotConnected.Text = Locale.Disconnected.ToUpper();
                        // Turning off the options menus on every fragment hides their actions
                        // while the device is unreachable. Reconnecting sets the same state, and
                        // Connected restores it.
                        Fragments.ToList().ForEach(f => f.HasOptionsMenu = false);
                    });
                }

                if (Model.Device.Status == ConnectionStatus.Reconnecting)
                {
                    this.RunOnUiThread(() =>
                    {
                        LlNotConnected.Visibility = ViewStates.Visible;
                        TvNotConnected.Text = Locale.TryingToReconnect.ToUpper();
                        Fragments.ToList().ForEach(f => f.HasOptionsMenu = false);
                    });
                }

                // The banner is removed only if it is showing, so a Connected status without a
                // prior disconnect leaves the menus alone.
                if (Model.Device.Status == ConnectionStatus.Connected && LlNotConnected.Visibility == ViewStates.Visible)
                {
                    this.RunOnUiThread(() =>
                    {
                        LlNotConnected.Visibility = ViewStates.Gone;
                        Fragments.ToList().ForEach(f => f.HasOptionsMenu = true);
                    });
                }
            }));

            // Runs on the UI scheduler. Only selecting a configuration view model replaces the
            // transfer and state subscriptions. Selecting other pages leaves the existing ones
            // active.
            disposables.Add(Model.WhenDataSourceChanged.DistinctUntilChanged().ObserveOn(Factory.Scheduler.UIThread).Subscribe(vm =>
            {
                if (vm is ConfigurationViewModel)
                {
                    var configVm = vm as ConfigurationViewModel;
                    subscribers.Clear();
                    subscribers.Add(configVm.IsTransferingObservable.ObserveOn(System.Threading.SynchronizationContext.Current).Subscribe(isTransfering =>
                    {
                        LlTransferProgress.Visibility = isTransfering.ToViewState();
                    }));
                    subscribers.Add(configVm.StateChanged.ObserveOn(System.Threading.SynchronizationContext.Current).Subscribe(x =>
                    {
                        // The bottom bar is visible only in the Full configuration state.
                        BottomNavigationView.Visibility = (configVm.State == ConfigurationState.Full).ToViewState();
                    }));
                }
            }));
            // Subscribe runs before TvReconnectingTimer is looked up in OnCreateActivity. The null
            // check below covers a tick that arrives before that lookup.
            disposables.Add(Model.DeviceVM.ReconnectTimer.Subscribe(timer =>
            {
                RunOnUiThread(() => 
                {
                    // The mm\:ss custom format escapes the colon, so a duration of 75 seconds
                    // shows as 01:15.
                    if (TvReconnectingTimer != null)
                        TvReconnectingTimer.Text = string.Format("{0:mm\\:ss}", timer);

                });
            }));
        }

        void Init()
        {
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(backIcon);
            InitStartingScreen();
        }
        /// <summary>
        /// When nothing is selected, the overview entry is chosen. The index of the selection in
        /// SettingsList is then used for the fragment, the pager page and the bar item. This
        /// depends on SettingsList having the same order as Fragments and the resource menu.
        /// </summary>
        void InitStartingScreen()
        {
            if (Model.SelectedDataSource.IsNull())
            {
                Model.SelectedDataSource = Model.SettingsList.FirstOrDefault(x => x is OverviewViewModel);
                Title = Model.SelectedDataSource?.Title.ToUpper();
            }
            var pos = Model.SettingsList.IndexOf(Model.SelectedDataSource);
            currentDetailsFragment = Fragments[pos];
            currentDetailsFragment.Model.IsScreenVisible = true;
            ViewPager.SetCurrentItem(pos, true);
            BottomNavigationView.Menu.GetItem(pos).SetChecked(true);
        }
        /// <summary>
        /// The item's Order is used as the page index. On a change, the old page's model is marked
        /// hidden and the new one visible before the pager moves. currentDetailsFragment,
        /// SelectedDataSource and the title are then updated to match.
        /// </summary>
        void BottomNavigationView_NavigationItemSelected(object sender, BottomNavigationView.NavigationItemSelectedEventArgs e)
        {
            var posFrom = ViewPager.CurrentItem;
            var posTo = e.Item.Order;
            if (posFrom != posTo)
            {
                (PagerAdapter.GetItem(posFrom) as DeviceDetailsFragment).Model.IsScreenVisible = false;
                (PagerAdapter.GetItem(posTo) as DeviceDetailsFragment).Model.IsScreenVisible = true;
                ViewPager.SetCurrentItem(e.Item.Order, true);
                currentDetailsFragment = Fragments[posTo];
                Model.SelectedDataSource = Model.SettingsList[posTo];
                Title = Model.SelectedDataSource.Title.ToUpper();
            }
        }
        /// <summary>
        /// The home arrow goes first to the current fragment when it has its own back step.
        /// Otherwise it closes the activity. In that second case the method returns false, because
        /// handled stays unset.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var handled = false;
            if (item.ItemId == Android.Resource.Id.Home)
            {
                if (currentDetailsFragment.HasBackButton)
                {
                    handled = true;
                    currentDetailsFragment.OnBackPressed();
                }
                else
                {
                    base.OnBackPressed();
                }

            }
            return handled;
        }
        /// <summary>
        /// The fragment's OnBackPressed returns true when it handled the back press itself. Only a
        /// false result closes the activity.
        /// </summary>
        public override void OnBackPressed()
        {
            if (!currentDetailsFragment.OnBackPressed())
            {
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Subscriptions are disposed before the fragments are cleaned up, so no callback reaches a
        /// disposed fragment. The view models are then marked invisible and the bar handler is
        /// detached.
        /// </summary>
        protected override void OnDestroy()
        {
            disposables?.Dispose();
            subscribers?.Dispose();
            CleanUpFragments();
            Fragments.Each(frag =>
            {
                frag.Model.IsScreenVisible = false;
            });
            BottomNavigationView.NavigationItemSelected -= BottomNavigationView_NavigationItemSelected;
            base.OnDestroy();
        }
        /// <summary>
        /// Each fragment takes the first matching view model. If SettingsList has no entry of a
        /// type, that fragment gets null.
        /// </summary>
        void InitFragmentList()
        {
            Fragments = new DeviceDetailsFragment[]{
                new OverviewMonitoringDetailsFragment(Model.SettingsList.FirstOrDefault(x => x is OverviewViewModel)),
                new OverviewMonitoringDetailsFragment(Model.SettingsList.FirstOrDefault(x => x is MonitoringViewModel)),
                new ConfigurationDetailsFragment(Model.SettingsList.FirstOrDefault(x => x is ConfigurationViewModel)),
                new AlarmDetailsFragment(Model.SettingsList.FirstOrDefault(x => x is AlarmsViewModel)),
            };
        }
        /// <summary>
        /// Tints the back arrow with the theme's navbar_icons color and paints the bar with the
        /// navbar color. Both color strings come from Factory.Config.Theme.
        /// </summary>
        void FilterIconsColor()
        {
            backIcon = ContextCompat.GetDrawable(this, Resource.Drawable.ic_arrow_back_black_24dp);
            backIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
            BottomNavigationView.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.navbar));
        }

        /// <summary>
        /// Calls DisposeFragment on every fragment in array order.
        /// </summary>
        void CleanUpFragments()
        {
            foreach (var fr in Fragments)
            {
                fr.DisposeFragment();
            }
        }
    }

    /// <summary>
    /// Shows the view model's Html in a WebView and leaves the screen when the matching device
    /// disconnects.
    /// </summary>
    [Activity(Label = "MarkdownView", Theme = "@style/X.Theme", WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.Keyboard | ConfigChanges.Orientation)]
    public class MarkdownView : BaseAppCompatActivity<MarkdownViewModel>
    {
        WebView markdownView;

        CompositeDisposable _disposables = new CompositeDisposable();

        protected override int LayoutId => Resource.Layout.activity_markdown_view;


        /// <summary>
        /// The Html is loaded only when it is non-empty, and the title is replaced only when
        /// Model.Title is non-empty.
        /// </summary>
        protected override void OnCreateActivity(Bundle savedInstanceState)
        {
            markdownView = FindViewById<WebView>(Resource.Id.MarkdownView);
            if (Model.Html.IsNotNullOrEmpty())
            {
                // Passing the HTML as base64 stops LoadData from reading characters such as # or %
                // as URL syntax.
                var base64 = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Model.Html));
                markdownView.LoadData(base64, "text/html", "base64");
            }
            if (Model.Title.IsNotNullOrEmpty())
            {
                Title = Model.Title;
            }

            ShowBackButton();
            Subscribe();
        }
        void Subscribe()
        {
            // Only events for this view model's device address are kept. Repeats are dropped and a
            // 600 ms quiet period is required before acting, as on the settings screen.
            _disposables.Add(Factory.DeviceManager.OnDeviceStatusChanged
                .Where(data => data.Item2.Device.Address == Model.DeviceAddress)
                .DistinctUntilChanged()
                .Throttle(TimeSpan.FromMilliseconds(600))
                .Subscribe(data =>
                {
                    if (data.Item2.Device.Address == Model.DeviceAddress)
                    {
                        if (data.Item2.Device.Status == ConnectionStatus.Disconnected || data.Item2.Device.Status == ConnectionStatus.DisconnectionUnexpected)
                        {
                            RunOnUiThread(() => 
                            {
                                // On Disconnected or DisconnectionUnexpected, a
                                // DeviceConnectionViewModel is resolved from the container.
                                // Navigation to it is done on the UI thread through AppRouter.
                                var ConnectionViewModel = CALMENO.Infrastructure.Injector.Container.Resolve<DeviceConnectionViewModel>();
                                NavItem deviceConnection = new NavItem(0, ConnectionViewModel);
                                AppRouter.GoTo(deviceConnection, true, this);
                            });
                        }
                    }
                }));
        }
        /// <summary>
        /// Disposing the status subscription stops later navigation attempts from this destroyed
        /// activity.
        /// </summary>
        protected override void OnDestroy()
        {
            _disposables?.Dispose();
            base.OnDestroy();
        }
    }
}
