/*
 * Shows the device connection flow by swapping a single fragment in the content frame according to
 * the view model's ActiveState. CheckBluetoothAndPermissions decides the starting state, and when
 * discovery is allowed it re-initialises the feeds and starts a scan. OnPropertyChanged then swaps
 * the fragment whenever ActiveState changes. Handlers attached in RegisterHandlers feed back into
 * this loop: a location-permission grant reruns the check, and the no-devices fragment's ScanAgain
 * event restarts scanning. Missing location permissions override the requested state unless a mock
 * feed is enabled.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Content;
using Android.Content.PM;
using teldetor.Services;
using teldetor.Mock;
using teldetor.ViewModels;
using XamarinDispatchScheduler;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using teldetor.Domain;
using teldetor.Droid.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels.Base;
using PropertyChanged;
using Xamarin.Essentials;
using ObservableExtensions = teldetor.Services.Utilities.ObservableExtensions;
using Fragment = Android.Support.V4.App.Fragment;

namespace teldetor.Droid
{
    [Activity(Theme = "@style/X.Theme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class DeviceConnectionScreen : BaseAppCompatActivity<DeviceConnectionViewModel>
    {
        static readonly string FINE_LOCATION = Android.Manifest.Permission.AccessFineLocation;
        static readonly string COARSE_LOCATION = Android.Manifest.Permission.AccessCoarseLocation;
        
        /// <summary>
        /// Both entries must be granted for PermissionsAllowed to be true, and a grant result must
        /// list both before the check is rerun.
        /// </summary>
        static readonly string[] Permissions = new string[]
        {
            COARSE_LOCATION,
            FINE_LOCATION
        };
        
        /// <summary>
        /// Each fragment is created once with the activity and reused every time its state is shown
        /// again.
        /// </summary>
        readonly LoadingFragment _loadingFragment = new LoadingFragment();
        readonly BluetoothDisabledFragment _bluetoothDisabledFragment = new BluetoothDisabledFragment();
        readonly PermissionsFragment _permissionsFragment = new PermissionsFragment();
        readonly DevicesListFragment _devicesListFragment = new DevicesListFragment();
        readonly NoDevicesFoundFragment _noDevicesFoundFragment = new NoDevicesFoundFragment();
        readonly CompositeDisposable _disposables = new CompositeDisposable();

        protected override int LayoutId => Resource.Layout.activity_devices;
        protected override int ToolbarLayoutId => Resource.Id.viewDevicesToolbar;

        /// <summary>
        /// Both Bluetooth states share one fragment. A state missing from this map would make the
        /// lookup in UpdateActiveFragment throw.
        /// </summary>
        Dictionary<DeviceConnectionState, Fragment> FragmentMap { get; set; }
        
        bool PermissionsAllowed 
        { 
            get {
                // Example: coarse granted and fine denied gives false, because All needs every
                // permission granted.
                return Permissions.Select(x => ContextCompat.CheckSelfPermission(this, x))
                    .All(x => x == Permission.Granted);
            }
        }
        
        bool IsDemoFeed
        {
            get
            {
                // True when any enabled feed is a MockDeviceFeed, which lets UpdateActiveFragment
                // skip the permissions screen.
                return Factory.DeviceManager.EnabledFeeds.Any(x => x is MockDeviceFeed);
            }
        }

        /// <summary>
        /// The Activity attribute declares orientation and screen-size changes as handled in place,
        /// so the activity is not recreated; the list fragment and the grid mode are updated here
        /// instead.
        /// </summary>
        public override void OnConfigurationChanged(Configuration newConfig)
        {
            _devicesListFragment.ChangeOrientation();
            Model.Devices.UsingGridView = this.IsTablet();
            
            base.OnConfigurationChanged(newConfig);
        }
        
        protected override void OnCreateActivity(Bundle savedInstanceState)
        {
            // KeepScreenOn stops the display from sleeping while this activity's window is
            // visible.
            this.Window?.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
            Init();
            InitFeeds();
            ShowBackButton();
            CheckBluetoothAndPermissions();
            Model.Devices.UsingGridView = this.IsTablet();
            Platform.Init(this, savedInstanceState);
        }

        protected override void OnPostResume()
        {
            base.OnPostResume();
            UpdateActiveFragment(Model.ActiveState);
            RegisterHandlers();
        }

        protected override void RegisterHandlers()
        {
            // The grant subscription is replaced here, not dropped on pause: the permission
            // result arrives while the screen is paused, before it resumes.
            _disposables.Clear();
            // Clear disposes the previous grant subscription, so repeated resumes keep only one.
            // Callbacks are posted to the synchronization context that is current at registration.
            // The check reruns only when the result reports a grant and lists both location
            // permissions.
            ObservableExtensions.DisposeWith(System.ObservableExtensions.Subscribe(_permissionsFragment.PermissionsGranted.ObserveOn(SynchronizationContext.Current),
                touple =>
                {
                    if (touple.granted && touple.requestedPermissions.Contains(FINE_LOCATION)
                                           && touple.requestedPermissions.Contains(COARSE_LOCATION))
                    {
                        CheckBluetoothAndPermissions();
                    }
                }), _disposables);
            _noDevicesFoundFragment.ScanAgain += ScanAgain;
            Model.PropertyChanged += OnPropertyChanged;
            UpdateActiveFragment(Model.ActiveState);
        }

        protected override void UnregisterHandlers()
        {
            Model.PropertyChanged -= OnPropertyChanged;
            _noDevicesFoundFragment.ScanAgain -= ScanAgain;
        }

        void Init()
        {
            FragmentMap = new Dictionary<DeviceConnectionState, Fragment>
            {
                {DeviceConnectionState.Discovery, _loadingFragment},
                {DeviceConnectionState.BluetoothUnsupported, _bluetoothDisabledFragment},
                {DeviceConnectionState.BluetoothDisabled, _bluetoothDisabledFragment},
                {DeviceConnectionState.NoDevices, _noDevicesFoundFragment},
                {DeviceConnectionState.DeviceList, _devicesListFragment},
                {DeviceConnectionState.Permissions, _permissionsFragment},
            };
            
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
        }
        
        void InitFeeds()
        {
            // as yields null when no Bluetooth feed exists, and InitState is then skipped; demo
            // mode is initialised either way.
            var bluetoothFeed = Factory.DeviceManager.Feeds.Find(feed => feed is BluetoothDeviceFeedDroid) as BluetoothDeviceFeedDroid;
            bluetoothFeed?.InitState();
            Model.InitDemoMode();
        }
        
        /// <summary>
        /// With demo_mode set, Bluetooth and permissions are not checked and discovery starts at
        /// once. Otherwise a disabled Bluetooth feed takes precedence over missing permissions.
        /// When no Bluetooth feed exists, the permission check is skipped here and discovery
        /// starts.
        /// </summary>
        void CheckBluetoothAndPermissions()
        {
            var isDemoMode = Factory.SharedPreferences.BoolForKey(Constants.demo_mode);
            
            if (!isDemoMode)
            {
                var bluetoothFeed = Factory.DeviceManager.Feeds.FirstOrDefault(feed => feed is BluetoothDeviceFeedDroid);
            
                if (bluetoothFeed != null && !bluetoothFeed.IsEnabled)
                {
                    Model.ActiveState = DeviceConnectionState.BluetoothDisabled;
                }
                else if (!PermissionsAllowed && bluetoothFeed != null)
                {
                    Model.ActiveState = DeviceConnectionState.Permissions;
                }
                else
                {
                    // ActiveState becomes Discovery first, so GrantedPermissions shows that
                    // state's fragment (unless the permissions override applies) before feeds are
                    // re-initialised and the scan starts.
                    Model.ActiveState = DeviceConnectionState.Discovery;
                    Factory.DeviceManager.WantsToRefresh = true;
                    GrantedPermissions();
                    Factory.DeviceManager.StartScanningForDevices();
                }
            }
            else
            {
                Model.ActiveState = DeviceConnectionState.Discovery;
                Factory.DeviceManager.WantsToRefresh = true;
                GrantedPermissions();
                Factory.DeviceManager.StartScanningForDevices();
            }
        }
        
        void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(DeviceConnectionViewModel.ActiveState))
            {
                UpdateActiveFragment(Model.ActiveState);
            }
        }
        
        /// <summary>
        /// CommitNowAllowingStateLoss replaces the fragment synchronously and does not throw if the
        /// activity's state has already been saved, so a state change that arrives after pausing
        /// can still swap it.
        /// </summary>
        void SetFragment(Fragment fragment)
        {
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.devicesContentFrame, fragment)
                .CommitNowAllowingStateLoss();
        }
        
        /// <summary>
        /// The override changes only the local state, not Model.ActiveState. Example: with
        /// ActiveState set to DeviceList, fine location denied and no mock feed, the permissions
        /// fragment is shown.
        /// </summary>
        void UpdateActiveFragment(DeviceConnectionState state)
        {
            // If permissions are not allowed (nor demo mode), we show the screen that requests them
            if (!PermissionsAllowed && !IsDemoFeed)
            {
                state = DeviceConnectionState.Permissions;
            }
            
            // RunOnUiThread lets callers on any thread request the swap.
            RunOnUiThread(() => {
                SetFragment(FragmentMap[state]);
            });
        }
        
        /// <summary>
        /// Tints the drawable by multiplying it with the parsed colour string before setting it as
        /// the menu item's icon.
        /// </summary>
        void SetItemIcon(IMenuItem item, int drawableId, string color)
        {
            Drawable icon = ContextCompat.GetDrawable(this, drawableId);
            icon.SetColorFilter(Color.ParseColor(color), PorterDuff.Mode.Multiply);
            item.SetIcon(icon);
        }

        /// <summary>
        /// Raised by the no-devices fragment. The rescan goes through the view model rather than
        /// calling the device manager directly.
        /// </summary>
        async void ScanAgain(object sender, EventArgs e)
        {
            await Model.StartScanningForDevices();
        }
        
        /// <summary>
        /// Called once the checks allow discovery. It shows the fragment for the current state and
        /// runs InitFeeds again, which repeats the Bluetooth feed's InitState and InitDemoMode.
        /// </summary>
        void GrantedPermissions()
        {
            UpdateActiveFragment(Model.ActiveState);
            InitFeeds();
        }

        /// <summary>
        /// The boolean resource is resolved for the current configuration, so rereading it in
        /// OnConfigurationChanged picks up the value for the new configuration.
        /// </summary>
        bool IsTablet()
        {
            return this.Resources.GetBoolean(Resource.Boolean.is_tablet);
        }
    }
}
