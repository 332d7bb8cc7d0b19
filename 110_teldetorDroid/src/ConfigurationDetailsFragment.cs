/*
 * Shows a device's configuration settings in a list and drives the options menu from the
 * configuration view model's state. OnCreate builds one ConfigurationHandler and shares it with
 * the settings adapter. It then subscribes to state changes, hidden-parameter differences,
 * help-text requests and PIN changes, keeping every subscription in propertyListeners until
 * OnDestroy. The state and difference streams invalidate the options menu, so OnCreateOptionsMenu
 * redraws it from the latest State and HasDifferingParameters. In the Full state, a custom action
 * view opens a popup with default-value transfer, datalog download, hidden differences and
 * Bluetooth PIN actions. Back presses while Associated are consumed, and may first ask whether to
 * discard unsaved changes.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Support.V7.View.Menu;
using Android.Views;
using Android.Widget;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Routing;
using CALMENO.Mobile.Services.Localization;
using CC.Utilities;
using Ixnemex.Core;
using Ixnemex.DataProvider.QR;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Model.Graph;
using Ixnemex.ProductSupport.Model.Widget;
using teldetor.Domain;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using ZXing.Mobile;
using ZXing.QrCode;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Math = System.Math;
using Android.Text;

namespace teldetor.Droid
{

    /// <summary>
    /// Also serves as the IDialogDelegate of styledDialog; its Cancel and Submit at the end do
    /// nothing.
    /// </summary>
    public class ConfigurationDetailsFragment : DeviceDetailsFragment, IDialogDelegate
    {

        /// <summary>
        /// Shared with the adapter, so list edits and menu transfers go through one handler;
        /// OnBackPressed reads its IsTransfering flag.
        /// </summary>
        private ConfigurationHandler configurationHandler;
        /// <summary>
        /// Warning badge in the Full-state action view, visible only while hidden parameters differ
        /// from their defaults.
        /// </summary>
        private TextView badge;
        /// <summary>
        /// Root of the Full-state action view; it takes the click and anchors the popup menu.
        /// </summary>
        private LinearLayout LlRoot;
        /// <summary>
        /// Tinted once in OnCreate and set on the show-differences popup item only while
        /// differences exist.
        /// </summary>
        private Drawable optionsMenuNotificationIcon;

        /// <summary>
        /// These are as casts, so they give null for other model types; the code uses them without
        /// checks, so the model must be of these types.
        /// </summary>
        private ConfigurationViewModel ConfigurationModel => Model as ConfigurationViewModel;
        private DeviceSettingsDetailViewModelBase DeviceSettingDetailViewModel => Model as DeviceSettingsDetailViewModelBase;
        private string DISCARD_CHANGES_EVENTID = "DiscardChanges";
        /// <summary>
        /// Event id passed to styledDialog with the hidden-differences message.
        /// </summary>
        private string HIDDEN_DIFF_EVENTID = "HiddenDiff";

        /// <summary>
        /// Last value pushed by StateChanged; it holds the enum default until the first push. It
        /// picks both the back handling and which menu is inflated.
        /// </summary>
        private ConfigurationState State { get; set; }
        private Activity activity { get; set; }
        /// <summary>
        /// Every subscription made in OnCreate goes here, so one Clear in OnDestroy ends them all.
        /// </summary>
        System.Reactive.Disposables.CompositeDisposable propertyListeners = new System.Reactive.Disposables.CompositeDisposable();
        private StyledDialog styledDialog { get; set; }
        private ChangeBluetoothPinDialog changeBluetoothPinDialog { get; set; }
        /// <summary>
        /// True when the last difference list held at least one hidden parameter differing from its
        /// default.
        /// </summary>
        private bool HasDifferingParameters { get; set; }
        /// <summary>
        /// Guard flag checked and set around the popup click handler.
        /// </summary>
        private bool IsClicked_OptionsMenu { get; set; }

        /// <summary>
        /// Used when the system recreates the fragment; the base OnAttach then looks up the model
        /// by tag.
        /// </summary>
        public ConfigurationDetailsFragment()
        {
        }

        /// <summary>
        /// Sets the model before OnAttach, so the base class skips its tag lookup.
        /// </summary>
        public ConfigurationDetailsFragment(IDeviceSettingsDetailViewModel Model)
        {
            this.SetModel(Model);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The handler must exist before the adapter, which receives it in its constructor.
            configurationHandler = new ConfigurationHandler(this.ConfigurationModel, Activity, Factory);

            Adapter = new ConfigurationSettingsAdapter(Model as DeviceSettingsDetailViewModelBase, Activity, Factory, configurationHandler);
            // Stored so the subscription callbacks use the activity captured at creation.
            activity = Activity;

            // Must be set before OnCreateView, where the base class attaches it to the
            // RecyclerView.
            RecyclerViewTouchListener = new RecyclerViewTouchListener(Activity);

            HasBackButton = true;

            // Observed on the creating thread's synchronization context, so State and the menu
            // change on the UI thread.
            propertyListeners.Add(ConfigurationModel.StateChanged.ObserveOn(System.Threading.SynchronizationContext.Current).Subscribe(state =>
            {
                State = state;
                HasBackButton = (state == ConfigurationState.Associated);
                // Invalidating makes Android call OnCreateOptionsMenu again, so the menu and back
                // button follow the new state.
                activity.InvalidateOptionsMenu();
            }));

            optionsMenuNotificationIcon = ContextCompat.GetDrawable(activity, Resource.Drawable.round_error_24px);
            optionsMenuNotificationIcon.SetColorFilter(Android.Graphics.Color.ParseColor("#EBBC0E"), PorterDuff.Mode.Multiply);

            ILogicParameterDiffFeature differencesFeature = ConfigurationModel.ParameterDifferencesFeature;
            // The differences feature can be null; then HasDifferingParameters stays false and no
            // badge shows.
            if (differencesFeature.IsNotNull())
            {
                propertyListeners.Add(differencesFeature.WhenHiddenParametersDifferingFromDefaultValuesChange.ObserveOn(System.Threading.SynchronizationContext.Current).Subscribe((difs) =>
                {
                    // Example: a list with 2 entries sets the flag true, and an empty list sets it
                    // false.
                    HasDifferingParameters = difs.Count > 0;
                    activity.InvalidateOptionsMenu();
                }));
            }

            // Help requests come from the shared handler; a parameter without help text is
            // ignored.
            propertyListeners.Add(configurationHandler.ShowParameterHelpText.Subscribe(parameter =>
            {
                if (ConfigurationModel.HasHelpText(parameter))
                {
                    var markdownVM = ConfigurationModel.GetMarkdownVMForParameter(parameter);
                    var destination = new NavItem(7, markdownVM, false);
                    AppRouter.GoTo(destination, false, Activity);

                    // Animate new window dragging from beneath navbar
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
                    {
                        Activity.OverridePendingTransition(Resource.Animation.slide_in, Resource.Animation.slide_out);
                    }
                }
            }));

            // After the device reports a PIN change, this fragment stops offering an options menu.
            propertyListeners.Add(DeviceSettingDetailViewModel.ixnemexDevice.DidChangePinObservable.Subscribe((_) => { HasOptionsMenu = false; }));

            // Both dialogs are made once and reused by the popup; the PIN dialog's callbacks go to
            // the view model.
            styledDialog = new StyledDialog(activity) { DialogDelegate = this };
            changeBluetoothPinDialog = new ChangeBluetoothPinDialog(activity) { DialogDelegate = this.ConfigurationModel };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // No options menu while the device is downloading its datalog.
            HasOptionsMenu = !ConfigurationModel.DeviceVM.IsDownloadingDatalog;

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        /// <summary>
        /// Returns true, consuming the press, only while Associated; in other states the caller
        /// handles it. During a transfer the press is swallowed with no action.
        /// </summary>
        public override bool OnBackPressed()
        {
            if (State == ConfigurationState.Associated)
            {
                if (!configurationHandler.IsTransfering)
                {
                    // Unsaved changes trigger a question first. Discard clears prepared parameters
                    // and then cancels setup, while Stay leaves everything as it is. With no
                    // changes, setup is cancelled at once.
                    if (ConfigurationModel.UnsavedChanges)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            // Built on the UI thread and not cancelable, so it closes only through
                            // one of its two buttons.
                            AlertDialog.Builder builder = new AlertDialog.Builder(Context);
                            builder.SetTitle(Locale.DiscardChanges)
                                .SetNegativeButton(Locale.Discard, (sender, e) =>
                                {
                                    this.ConfigurationModel.ClearPreperedParameters();
                                    ConfigurationModel.CancelSetup();
                                })
                                .SetPositiveButton(Locale.Stay, (sender, e) =>
                                {
                                })
                                .SetCancelable(false);
                            builder.Show();
                        });

                    }
                    else
                    {
                        ConfigurationModel.CancelSetup();
                    }
                }
                return true;

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Full state gets the custom action view with its badge; every other state gets the ready
        /// menu.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            if (State == ConfigurationState.Full)
            {
                inflater.Inflate(Resource.Menu.menu_ConfigurationNotReady, menu);

                // A custom action view receives its own clicks, so LlRoot_Click handles them
                // instead of OnOptionsItemSelected.
                LlRoot = menu.FindItem(Resource.Id.deviceDetails_Options_Root).ActionView.FindViewById<LinearLayout>(Resource.Id.root_optionsMenu);
                LlRoot.Click += LlRoot_Click;

                Task.Delay(1000);
                badge = menu.FindItem(Resource.Id.deviceDetails_Options_Root).ActionView.FindViewById<TextView>(Resource.Id.menu_badge);
                // Reflects HasDifferingParameters as it was when the menu was last invalidated.
                badge.Visibility = (HasDifferingParameters) ? ViewStates.Visible : ViewStates.Gone;

                menu.Translate();
            }
            else
            {
                inflater.Inflate(Resource.Menu.menu_ConfigurationReady, menu);
                var transferIcon = ContextCompat.GetDrawable(activity, Resource.Drawable.round_verticalalignmentbottom_24px);

                transferIcon.SetColorFilter(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
            }
            base.OnCreateOptionsMenu(menu, inflater);
        }

        /// <summary>
        /// Builds a new popup on each click, anchored to LlRoot. MenuPopupHelper is used so that
        /// item icons can be forced visible, which happens only while differences exist.
        /// </summary>
        private void LlRoot_Click(object sender, System.EventArgs e)
        {
            if (!IsClicked_OptionsMenu)
            {
                IsClicked_OptionsMenu = true;

                var popupMenu = new Android.Support.V7.Widget.PopupMenu(activity, LlRoot as View);
                popupMenu.MenuInflater.Inflate(Resource.Menu.menu_default, popupMenu.Menu);

                var menuPopupHelper = new MenuPopupHelper((Context)activity, (MenuBuilder)popupMenu.Menu, (View)LlRoot);
                var notificationItem = popupMenu.Menu.FindItem(Resource.Id.showDifferences);
                if (HasDifferingParameters)
                {
                    menuPopupHelper.SetForceShowIcon(true);
                    notificationItem.SetIcon(optionsMenuNotificationIcon);
                }
                else
                {
                    menuPopupHelper.SetForceShowIcon(false);
                    notificationItem.SetIcon(null);
                }

                popupMenu.Menu.Translate();

                popupMenu.MenuItemClick += (o, eventArgs) =>
                {
                    // Asks for a transfer mode. Picking the normal entry transfers commissioning
                    // values only, and the other entry transfers all values.
                    if (eventArgs.Item.ItemId == Resource.Id.transferdefaultvalues)
                    {

                        String[] list = new String[] { Locale.TransferModeNormal, Locale.TransferModeFull };
                        AlertDialog.Builder builder = new AlertDialog.Builder((Context)activity);
                        builder.SetTitle(Locale.TransferDefaultParameters);

                        // Declared before the callback so the callback can dismiss the dialog that
                        // Show returns.
                        AlertDialog dialog = null;
                        var arrayAdapter = new ArrayAdapter<string>((Context)activity, Resource.Id.AlertDialog_SingleItem, list);
                        TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();

                        // Index 0 preselects normal mode, but a transfer starts only when an entry
                        // is tapped; the dialog closes after the awaited transfer ends.
                        builder.SetSingleChoiceItems(list, 0, async (s, ea) =>
                         {

                             if (list[ea.Which] == Locale.TransferModeNormal)
                             {
                                 await configurationHandler.TransferDefaultValues(TransferDefaultMode.CommissioningOnly);
                             }
                             else
                             {
                                 await configurationHandler.TransferDefaultValues(TransferDefaultMode.Full);
                             }

                             dialog?.Dismiss();
                         });
                        dialog = builder.Show();
                    }
                    else if (eventArgs.Item.ItemId == Resource.Id.downloadDatalog)
                    {

                        // Finds the device-list entry for the same device; if none matches,
                        // nothing happens. Otherwise it starts the download and runs the
                        // activity's back handling.
                        var deviceListVm = Injector.Container.Resolve<DeviceListViewModel>();
                        var dvm = deviceListVm.FirstOrDefault(dvm => dvm.IxnemexDevice == this.ConfigurationModel.ixnemexDevice);
                        if (dvm != null)
                        {
                            dvm.DownloadDatalog();
                            Activity.OnBackPressed();
                        }
                    }
                    else if (eventArgs.Item.ItemId == Resource.Id.showDifferences)
                    {

                        // The same dialog serves both cases; only the message depends on
                        // HasDifferingParameters.
                        var message = (HasDifferingParameters) ? Locale.HiddenDifferencesMessage : Locale.NoHiddenDifferencesMessage;
                        styledDialog.Show(HIDDEN_DIFF_EVENTID, Locale.ParameterDifferences, message, "", Locale.OK, false);
                    }
                    // ChangeBluetoothPIN
                    else if (eventArgs.Item.ItemId == Resource.Id.changebluetoothPin)
                    {
                        changeBluetoothPinDialog.Show(Locale.ChangeBluetoothPin, Locale.Cancel, Locale.Submit);
                        
                    }
                };
                menuPopupHelper.Show();   // Show the menu

                // So that the menu only gets opened once
                IsClicked_OptionsMenu = false;
            }
        }

        /// <summary>
        /// The transfer item sends only values that changed; the task is not awaited, so the
        /// handler returns at once.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.transferValues)
            {
                configurationHandler.TransferValues(TransferMode.IfValuesChangedFilter).ContinueWith(arg =>
                {
                    Task.FromResult(true);
                });
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// If the view is torn down while data is ready, setup is cancelled.
        /// </summary>
        public override void OnDestroyView()
        {
            if (ConfigurationModel.State == ConfigurationState.Associated)
            {
                ConfigurationModel.CancelSetup();
            }
            base.OnDestroyView();
        }

        /// <summary>
        /// The listeners made in OnCreate are cleared so that callbacks stop reaching this fragment
        /// once it is destroyed (a view created again keeps them).
        /// </summary>
        public override void OnDestroy()
        {
            this.propertyListeners.Clear();
            base.OnDestroy();
        }

        /// <summary>
        /// IDialogDelegate members for styledDialog; both complete immediately, so closing the
        /// differences message triggers nothing further.
        /// </summary>
        public Task Cancel()
        {
            return Task.CompletedTask;
        }

        public Task Submit()
        {
            return Task.CompletedTask;
        }

    }
}
