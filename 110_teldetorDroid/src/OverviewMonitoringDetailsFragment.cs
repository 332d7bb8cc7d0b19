/*
 * Device settings page listing parameters, built on the base recycler fragment. OnCreate creates
 * the settings adapter and subscribes to its help-text requests and to the device's PIN-change
 * events. Both subscriptions stay in propertyListeners until OnDestroy. Unless a datalog download
 * is running, an options menu offers datalog download and a Bluetooth PIN dialog whose callbacks
 * go to the view model.
 */
using System;
using System.Reactive.Disposables;
using Android.Graphics;
using Android.OS;
using Android.Views;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Services;
using CALMENO.Mobile.Services.Localization;
using Ixnemex.ProductSupport.Model.Feedback;
using Ixnemex.ProductSupport.Model.Widget;
using teldetor.Domain;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using System.Reactive.Linq;
using CALMENO.Mobile.Routing;
using Android.Content;
using Android.App;
using Android.Support.V7.Widget.Helper;
using System.Linq;

namespace teldetor.Droid
{
    public class OverviewMonitoringDetailsFragment : DeviceDetailsFragment
    {
        /// <summary>
        /// Created in OnCreate with the view model as its delegate, then reused each time the item
        /// is chosen.
        /// </summary>
        private ChangeBluetoothPinDialog changeBluetoothPinDialog;
        /// <summary>
        /// An as cast that gives null for other model types; it is used unchecked, so the model
        /// must derive from DeviceSettingsDetailViewModelBase.
        /// </summary>
        private DeviceSettingsDetailViewModelBase DeviceSettingsViewModel => Model as DeviceSettingsDetailViewModelBase;

        System.Reactive.Disposables.CompositeDisposable propertyListeners = new System.Reactive.Disposables.CompositeDisposable();

        public OverviewMonitoringDetailsFragment()
        {
        }

        public OverviewMonitoringDetailsFragment(IDeviceSettingsDetailViewModel Model)
        {
            this.SetModel(Model);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The adapter must exist before the base OnCreateView hands it to the list. The cast
            // below requires it to derive from BaseDeviceSettingsAdapter.
            Adapter = new OverviewMonitoringSettingsAdapter(DeviceSettingsViewModel, Activity, this.Factory);

            var adapter = Adapter as BaseDeviceSettingsAdapter;
            propertyListeners.Add(adapter.OpenHelpText.Subscribe(data =>
            {
                // The event value indexes the view model to get the parameter. A markdown help
                // page opens only when that parameter has help text; otherwise the tap does
                // nothing.
                RxParameterInfo parameter = DeviceSettingsViewModel[data];

                if (this.DeviceSettingsViewModel.HasHelpText(parameter))
                {
                    MarkdownViewModel helpTextViewModel = DeviceSettingsViewModel.GetMarkdownVM(parameter);
                    var destination = new NavItem(7, helpTextViewModel, false);
                    AppRouter.GoTo(destination, false, Activity);

                    // Animate new window dragging from beneath navbar
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
                    {
                        Activity.OverridePendingTransition(Resource.Animation.slide_in, Resource.Animation.slide_out);
                    }
                }
            }));

            // After the device reports a PIN change, the options menu is switched off for this
            // fragment.
            propertyListeners.Add(DeviceSettingsViewModel.ixnemexDevice.DidChangePinObservable.Subscribe((_) => { HasOptionsMenu = false; }));
            changeBluetoothPinDialog = new ChangeBluetoothPinDialog(Activity) { DialogDelegate = this.DeviceSettingsViewModel };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Shows no options menu while the device is downloading its datalog.
            HasOptionsMenu = !DeviceSettingsViewModel.DeviceVM.IsDownloadingDatalog;

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.menu_DeviceMenu, menu);

            // Tints the options icon with the theme's navbar color; its submenu holds the items
            // handled in OnOptionsItemSelected.
            menu.FindItem(Resource.Id.deviceDetails_MenuItem_options).Icon.SetColorFilter(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
            menu.FindItem(Resource.Id.deviceDetails_MenuItem_options).SubMenu.Translate();
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Looks up the device-list entry for this device. If found, it starts the download and
            // runs the activity's back handling; otherwise nothing happens.
            if (item.ItemId == Resource.Id.downloadDatalog)
            {
                var deviceListVm = Injector.Container.Resolve<DeviceListViewModel>();
                var dvm = deviceListVm.FirstOrDefault(dvm => dvm.IxnemexDevice == this.DeviceSettingsViewModel.ixnemexDevice);
                if (dvm != null)
                {
                    dvm.DownloadDatalog();
                    Activity.OnBackPressed();
                }

            } else if (item.ItemId == Resource.Id.changebluetoothPin)
            {
                changeBluetoothPinDialog.Show(Locale.ChangeBluetoothPin, Locale.Cancel, Locale.Submit);
            }
            // Every item, handled or not, also reaches the base handler, whose result is returned.
            return base.OnOptionsItemSelected(item);

        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
        }
        public override void OnDestroy()
        {
            // Clearing disposes the subscriptions made in OnCreate, so help and PIN events stop
            // reaching this fragment once it is destroyed (a view created again keeps them).
            this.propertyListeners.Clear();
            base.OnDestroy();
        }
    }
}
